/*
 * Holds one record of seven strings and two timestamps, starting strings at string.Empty and
 * timestamps at the local time of construction. Both Equals overloads compare the inherited Id,
 * and GetHashCode hashes the inherited _id field, so an object's identity comes only from the base
 * class.
 */
using System;
using Iesi.Collections.Generic;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
	/// <summary>
	/// @Hibernate 类: 企业基本账户查询
	/// </summary>
	[Serializable]
	public class DMNQyjbzh : DMNBase, IEquatable<DMNQyjbzh>
	{
		#region Member Variables
		private string _qymc;
		private string _qybh;
		private string _khh;
		private string _zh;
		private string _createUser;
		private DateTime _createTime;
		private string _lastUpdateUser;
		private DateTime _lastUpdateTime;
		private string _bzjState;
		#endregion

		#region Constructors

		/// <summary>
		/// Every string starts as string.Empty, so getters return non-null text unless a caller
		/// assigns null. _createTime and _lastUpdateTime each read DateTime.Now separately, in
		/// local time, so they can differ by a few ticks.
		/// </summary>
		public DMNQyjbzh() 
		{
			_qymc = string.Empty;
			_qybh = string.Empty;
			_khh = string.Empty;
			_zh = string.Empty;
			_createUser = string.Empty;
			_createTime = DateTime.Now;
			_lastUpdateUser = string.Empty;
			_lastUpdateTime = DateTime.Now;
			_bzjState = string.Empty;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// 单位名称
		/// </summary>
		public virtual string Qymc
		{
			get { return _qymc; }
			set { _qymc = value; }
		}

		/// <summary>
		/// 企业编号
		/// </summary>
		public virtual string Qybh
		{
			get { return _qybh; }
			set { _qybh = value; }
		}

		/// <summary>
		/// 开户银行
		/// </summary>
		public virtual string Khh
		{
			get { return _khh; }
			set { _khh = value; }
		}

		/// <summary>
		/// 帐号
		/// </summary>
		public virtual string Zh
		{
			get { return _zh; }
			set { _zh = value; }
		}

		/// <summary>
		/// CreateUser
		/// </summary>
		public virtual string CreateUser
		{
			get { return _createUser; }
			set { _createUser = value; }
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		public virtual DateTime CreateTime
		{
			get { return _createTime; }
			set { _createTime = value; }
		}

		/// <summary>
		/// 最后更改人
		/// </summary>
		public virtual string LastUpdateUser
		{
			get { return _lastUpdateUser; }
			set { _lastUpdateUser = value; }
		}

		/// <summary>
		/// 最后更改日期
		/// </summary>
		public virtual DateTime LastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// BzjState
		/// </summary>
		public virtual string BzjState
		{
			get { return _bzjState; }
			set { _bzjState = value; }
		}
		#endregion
		#region Equals and GetHashCode (Recommended)

		public override bool Equals(object obj)
		{
			// A reference match returns at once. Otherwise the runtime types must be identical, so
			// an instance of a class derived from this one never equals a plain instance through
			// this overload, even with the same Id.
			if (this == obj) return true;
			if (obj == null || obj.GetType() != GetType()) return false;
			DMNQyjbzh castObj = (DMNQyjbzh)obj;
			return (castObj != null) &&
				(this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// 27 ^ 57 is 34, so the result is 34 XOR the hash of _id. For example, an _id whose
			// hash is 34 yields 0. Equal _id values always give equal hashes.
			hash = 27 ^ hash ^ this._id.GetHashCode();
		
			return hash;
		}

		#endregion
		#region IEquatable<DMNQyjbzh> 成员

		public virtual bool Equals(DMNQyjbzh other)
		{
			// Unlike the object overload, this one does not compare runtime types. It checks the
			// reference, then null, then Id.
			if (other == this) return true;
			return (other != null) &&
				(this.Id == other.Id);
		}

		#endregion
	}
}
