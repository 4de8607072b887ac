/*
 * Stores one record of nine strings and a creation date, defaulting the strings to string.Empty
 * and the date to the local time of construction. State overrides the base class member but keeps
 * its value in this class's own _state field. Both Equals overloads compare the inherited Id, and
 * GetHashCode hashes the inherited _id.
 */
using System;
using Iesi.Collections.Generic;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
	/// <summary>
	/// Every field is a string or a DateTime, both of which the runtime can serialize, so the
	/// attribute covers the whole state.
	/// </summary>
	[Serializable]
	public class DMNYSWJ : DMNBase,IEquatable<DMNYSWJ>
	{
		#region Member Variables
		private string _ggbh;
		private string _bdbh;
		private string _wjmc;
		private string _wjjs;
		private string _wjdz;
		private string _operater;
		private string _state;
		private string _loginid;
		private string _loginname;
		private DateTime _createdate;
		#endregion

		#region Constructors

		/// <summary>
		/// _createdate takes DateTime.Now here, so callers that need a different creation time must
		/// assign Createdate after construction.
		/// </summary>
		public DMNYSWJ() 
		{
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_wjmc = string.Empty;
			_wjjs = string.Empty;
			_wjdz = string.Empty;
			_operater = string.Empty;
			_state = string.Empty;
			_loginid = string.Empty;
			_loginname = string.Empty;
			_createdate = DateTime.Now;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// 公告编号
		/// </summary>
		public virtual string Ggbh
		{
			get { return _ggbh; }
			set { _ggbh = value; }
		}

		/// <summary>
		/// 标段标号
		/// </summary>
		public virtual string Bdbh
		{
			get { return _bdbh; }
			set { _bdbh = value; }
		}

		/// <summary>
		/// 文件名称
		/// </summary>
		public virtual string Wjmc
		{
			get { return _wjmc; }
			set { _wjmc = value; }
		}

		/// <summary>
		/// 文件介绍
		/// </summary>
		public virtual string Wjjs
		{
			get { return _wjjs; }
			set { _wjjs = value; }
		}

		/// <summary>
		///  文件地址
		/// </summary>
		public virtual string Wjdz
		{
			get { return _wjdz; }
			set { _wjdz = value; }
		}

		/// <summary>
		///  录入人
		/// </summary>
		public virtual string Operater
		{
			get { return _operater; }
			set { _operater = value; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		public override string State
		{
			// Because State is an override, code holding a DMNBase reference also reads and writes
			// _state through this getter and setter.
			get { return _state; }
			set { _state = value; }
		}

        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string Loginid
		{
            get { return _loginid; }
            set { _loginid = value; }
		}

     
		/// <summary>
		/// 操作人
		/// </summary>
		public virtual string Loginname
		{
			get { return _loginname; }
			set { _loginname = value; }
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		public virtual DateTime Createdate
		{
			get { return _createdate; }
			set { _createdate = value; }
		}
		#endregion
		#region Equals and GetHashCode (Recommended)

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// The exact runtime type must match, so a derived instance never equals a plain one
			// through this overload.
			if (obj == null || obj.GetType() != GetType()) return false;
			DMNYSWJ castObj = (DMNYSWJ)obj;
			return (castObj != null) &&
				(this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// 27 ^ 57 is 34, so the hash is 34 XOR the hash of _id. Equal _id values always hash
			// alike.
			hash = 27 ^ hash ^ this._id.GetHashCode();
		
			return hash;
		}

		#endregion
        #region IEquatable<DMNYSWJ> 成员

        public virtual bool Equals(DMNYSWJ other)
        {
            // Only the reference, null and Id are checked here; runtime types are not compared.
            if (other == this) return true;
            return (other != null) &&
              (this.Id == other.Id);
        }

        #endregion
    }
}
