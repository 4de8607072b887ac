/*
 * Holds seven text values for one record, all starting as string.Empty, behind virtual properties.
 * Identity comes only from the base class: both Equals overloads compare the inherited Id, and
 * GetHashCode hashes the inherited _id field.
 */
using System;
using NORTAVEL.DMN;
using Iesi.Collections.Generic;

namespace JALNENIA.DMN
{
	/// <summary>
	/// @Hibernate 类: 全部合同（包括没招标项目的合同）
	/// </summary>
	[Serializable]
	public class DMNV_qht_no : DMNBase, IEquatable<DMNV_qht_no>
	{
		#region Member Variables
		private string _jsdw;
		private string _gsmc;
		private string _xmmc;
		private string _zbr;
		private string _ggbh;
		private string _bdbh;
		private string _bjbh;
		#endregion

		#region Constructors

		/// <summary>
		/// Every field starts as string.Empty, so no getter returns null unless null is assigned.
		/// </summary>
		public DMNV_qht_no() 
		{
			_jsdw = string.Empty;
			_gsmc = string.Empty;
			_xmmc = string.Empty;
			_zbr = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_bjbh = string.Empty;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// 建设单位
		/// </summary>
		public virtual string Jsdw
		{
			get { return _jsdw; }
			set { _jsdw = value; }
		}

		/// <summary>
		/// 公司名称
		/// </summary>
		public virtual string Gsmc
		{
			get { return _gsmc; }
			set { _gsmc = value; }
		}

		/// <summary>
		/// 项目名称
		/// </summary>
		public virtual string Xmmc
		{
			get { return _xmmc; }
			set { _xmmc = value; }
		}

		/// <summary>
		/// 中标人
		/// </summary>
		public virtual string Zbr
		{
			get { return _zbr; }
			set { _zbr = value; }
		}

		/// <summary>
		/// 公告编号
		/// </summary>
		public virtual string Ggbh
		{
			get { return _ggbh; }
			set { _ggbh = value; }
		}

		/// <summary>
		/// 标段编号
		/// </summary>
		public virtual string Bdbh
		{
			get { return _bdbh; }
			set { _bdbh = value; }
		}

		/// <summary>
		/// 标记编号
		/// </summary>
		public virtual string Bjbh
		{
			get { return _bjbh; }
			set { _bjbh = value; }
		}
		#endregion
		#region Equals and GetHashCode (Recommended)

		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// The exact runtime type must match, so a derived instance is never equal to a plain
			// one through this overload.
			if (obj == null || obj.GetType() != GetType()) return false;
			DMNV_qht_no castObj = (DMNV_qht_no)obj;
			return (castObj != null) &&
				(this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// The expression reduces to 34 XOR the hash of _id, since 27 ^ 57 = 34. Equal _id
			// values always produce equal hashes.
			hash = 27 ^ hash ^ this._id.GetHashCode();
		
			return hash;
		}

		#endregion
		#region IEquatable<DMNV_qht_no> 成员

		public bool Equals(DMNV_qht_no other)
		{
			// This overload checks only the reference, null and Id; unlike the object overload, it
			// does not compare runtime types.
			if (other == this) return true;
			return (other != null) &&
				(this.Id == other.Id);
		}

		#endregion
	}
}
