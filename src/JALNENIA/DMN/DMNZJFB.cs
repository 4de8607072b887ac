/*
 * Keeps one record of mostly text fields, one double and several dates, each behind a virtual
 * property with its own backing field. Three groups of two strings and a DateTime
 * (Xmhsqk/Hsjbr/Hsqzrq, Csyj/Csjbr/Csqzrq and Zgbmyj/Zgjbr/Zgqzrq) are read and written
 * independently, with no ordering between groups enforced. The constructor blanks every string,
 * zeroes Jzmj and stamps every date with the construction time. Both Equals overloads compare the
 * inherited Id, and GetHashCode hashes the inherited _id.
 */
using System;
using Iesi.Collections.Generic;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
	/// <summary>
	/// @Hibernate 类: 证件发布
	/// </summary>
	[Serializable]
	public class DMNZJFB : DMNBase, IEquatable<DMNZJFB>
	{
		#region Member Variables
		private string _bjbh;
		private string _bdbh;
		private string _pzwh;
		private string _xmmc;
		private string _fbrmc;
		private string _dwxz;
		private string _dwdz;
		private string _gcdd;
		private string _lxr;
		private string _lxdh;
		private string _jgtx;
		private string _jclx;
		private string _cc;
		/// <summary>
		/// Jzmj is a double starting at 0d, while Htgsj, another figure, is kept as text. An area
		/// never assigned therefore reads as 0, not as blank.
		/// </summary>
		private double _jzmj;
		private string _zjls;
		private string _htgsj;
		private string _fbnr;
		private string _zjfbly;
		private string _cbr;
		private string _zzdj;
		private string _zzzh;
		private string _cbrmc;
		private string _frdb;
		private string _xmjlbh;
		private string _xmjlxm;
		private string _jlzzdj;
		private string _jlzzzh;
		private string _fbryj;
		/// <summary>
		/// Like every DateTime field here, _qzrq cannot be null. A date never assigned still reads
		/// as the construction time and cannot be told apart from one deliberately set to that
		/// moment.
		/// </summary>
		private DateTime _qzrq;
		private string _xmhsqk;
		private string _hsjbr;
		private DateTime _hsqzrq;
		private string _csyj;
		private string _csjbr;
		private DateTime _csqzrq;
		private string _zgbmyj;
		private string _zgjbr;
		private DateTime _zgqzrq;
		private string _ts;
		private string _xs;
		private string _bz;
		private string _operater;
		private string _state;
		private string _loginid;
		private string _loginname;
		private DateTime _createdate;
		#endregion

		#region Constructors

		/// <summary>
		/// Every string field is set to string.Empty and every DateTime to its own DateTime.Now
		/// reading, so no property returns null unless null is assigned.
		/// </summary>
		public DMNZJFB() 
		{
			_bjbh = string.Empty;
			_bdbh = string.Empty;
			_pzwh = string.Empty;
			_xmmc = string.Empty;
			_fbrmc = string.Empty;
			_dwxz = string.Empty;
			_dwdz = string.Empty;
			_gcdd = string.Empty;
			_lxr = string.Empty;
			_lxdh = string.Empty;
			_jgtx = string.Empty;
			_jclx = string.Empty;
			_cc = string.Empty;
			_jzmj = 0d;
			_zjls = string.Empty;
			_htgsj = string.Empty;
			_fbnr = string.Empty;
			_zjfbly = string.Empty;
			_cbr = string.Empty;
			_zzdj = string.Empty;
			_zzzh = string.Empty;
			_cbrmc = string.Empty;
			_frdb = string.Empty;
			_xmjlbh = string.Empty;
			_xmjlxm = string.Empty;
			_jlzzdj = string.Empty;
			_jlzzzh = string.Empty;
			_fbryj = string.Empty;
			_qzrq = DateTime.Now;
			// Xmhsqk, Hsjbr and Hsqzrq form one group of text, name and date. The class assigns
			// each member separately, so callers must set all three together to keep them
			// consistent.
			_xmhsqk = string.Empty;
			_hsjbr = string.Empty;
			_hsqzrq = DateTime.Now;
			// Csyj, Csjbr and Csqzrq form a second group with the same shape. Setting one leaves
			// the other two unchanged.
			_csyj = string.Empty;
			_csjbr = string.Empty;
			_csqzrq = DateTime.Now;
			// Zgbmyj, Zgjbr and Zgqzrq form the third group. Its date still defaults to the
			// construction time, like the other two groups.
			_zgbmyj = string.Empty;
			_zgjbr = string.Empty;
			_zgqzrq = DateTime.Now;
			// Ts and Xs are free text; no set of allowed values is enforced on them.
			_ts = string.Empty;
			_xs = string.Empty;
			_bz = string.Empty;
			_operater = string.Empty;
			_state = string.Empty;
			_loginid = string.Empty;
			_loginname = string.Empty;
			_createdate = DateTime.Now;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// 标记编号
		/// </summary>
		public virtual string Bjbh
		{
			get { return _bjbh; }
			set { _bjbh = value; }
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
		/// 批准文号
		/// </summary>
		public virtual string Pzwh
		{
			get { return _pzwh; }
			set { _pzwh = value; }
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
		/// 发布人名称
		/// </summary>
		public virtual string Fbrmc
		{
			get { return _fbrmc; }
			set { _fbrmc = value; }
		}

		/// <summary>
		/// 单位性质
		/// </summary>
		public virtual string Dwxz
		{
			get { return _dwxz; }
			set { _dwxz = value; }
		}

		/// <summary>
		/// 单位地址
		/// </summary>
		public virtual string Dwdz
		{
			get { return _dwdz; }
			set { _dwdz = value; }
		}

		/// <summary>
		/// 工程地点
		/// </summary>
		public virtual string Gcdd
		{
			get { return _gcdd; }
			set { _gcdd = value; }
		}

		/// <summary>
		/// 联系人
		/// </summary>
		public virtual string Lxr
		{
			get { return _lxr; }
			set { _lxr = value; }
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public virtual string Lxdh
		{
			get { return _lxdh; }
            set { _lxdh = value; }
		}

		/// <summary>
		/// 结构体系
		/// </summary>
		public virtual string Jgtx
		{
			get { return _jgtx; }
            set { _jgtx = value; }
		}

		/// <summary>
		/// 基础类型
		/// </summary>
		public virtual string Jclx
		{
			get { return _jclx; }
            set { _jclx = value; }
		}

		/// <summary>
		/// 层次
		/// </summary>
		public virtual string Cc
		{
			get { return _cc; }
            set { _cc = value; }
		}

		/// <summary>
		/// 建筑面积
		/// </summary>
		public virtual double Jzmj
		{
			// The setter accepts any double, including negatives and NaN; no range is checked.
			get { return _jzmj; }
            set { _jzmj = value; }
		}

		/// <summary>
		/// 造价历时
		/// </summary>
		public virtual string Zjls
		{
			get { return _zjls; }
            set { _zjls = value; }
		}

		/// <summary>
		/// 合同估算价
		/// </summary>
		public virtual string Htgsj
		{
			get { return _htgsj; }
            set { _htgsj = value; }
		}

		/// <summary>
		/// 发布内容
		/// </summary>
		public virtual string Fbnr
		{
			get { return _fbnr; }
            set { _fbnr = value; }
		}

		/// <summary>
		/// 证件发布来源
		/// </summary>
		public virtual string Zjfbly
		{
			get { return _zjfbly; }
            set { _zjfbly = value; }
		}

		/// <summary>
		/// 承包人
		/// </summary>
		public virtual string Cbr
		{
			get { return _cbr; }
            set { _cbr = value; }
		}

		/// <summary>
		/// 专业等级
		/// </summary>
		public virtual string Zzdj
		{
			get { return _zzdj; }
            set { _zzdj = value; }
		}

		/// <summary>
		/// 资质的专业等级
		/// </summary>
		public virtual string Zzzh
		{
			get { return _zzzh; }
            set { _zzzh = value; }
		}

		/// <summary>
		/// 承包人名称
		/// </summary>
		public virtual string Cbrmc
		{
			get { return _cbrmc; }
            set { _cbrmc = value; }
		}

		/// <summary>
		/// 法人代表
		/// </summary>
		public virtual string Frdb
		{
			get { return _frdb; }
            set { _frdb = value; }
		}

		/// <summary>
		/// 项目经理编号
		/// </summary>
		public virtual string Xmjlbh
		{
			get { return _xmjlbh; }
            set { _xmjlbh = value; }
		}

		/// <summary>
		/// 项目经理姓名
		/// </summary>
		public virtual string Xmjlxm
		{
			get { return _xmjlxm; }
            set { _xmjlxm = value; }
		}

		/// <summary>
		/// 建造师的专业等级
		/// </summary>
		public virtual string Jlzzdj
		{
			get { return _jlzzdj; }
            set { _jlzzdj = value; }
		}

		/// <summary>
		/// 建造师资质证书编号
		/// </summary>
		public virtual string Jlzzzh
		{
			get { return _jlzzzh; }
            set { _jlzzzh = value; }
		}

		/// <summary>
		/// 发证人意见
		/// </summary>
		public virtual string Fbryj
		{
			get { return _fbryj; }
            set { _fbryj = value; }
		}

		/// <summary>
		/// 签字日期
		/// </summary>
		public virtual DateTime Qzrq
		{
			get { return _qzrq; }
            set { _qzrq = value; }
		}

		/// <summary>
		/// 项目概况和审核内容
		/// </summary>
		public virtual string Xmhsqk
		{
			get { return _xmhsqk; }
            set { _xmhsqk = value; }
		}

		/// <summary>
		/// 核准经办人
		/// </summary>
		public virtual string Hsjbr
		{
			get { return _hsjbr; }
            set { _hsjbr = value; }
		}

		/// <summary>
		/// 核准签字日期
		/// </summary>
		public virtual DateTime Hsqzrq
		{
			get { return _hsqzrq; }
            set { _hsqzrq = value; }
		}

		/// <summary>
		/// 初审意见
		/// </summary>
		public virtual string Csyj
		{
			get { return _csyj; }
            set { _csyj = value; }
		}

		/// <summary>
		/// 初审经办人
		/// </summary>
		public virtual string Csjbr
		{
			get { return _csjbr; }
            set { _csjbr = value; }
		}

		/// <summary>
		/// 初审签字日期
		/// </summary>
		public virtual DateTime Csqzrq
		{
			get { return _csqzrq; }
            set { _csqzrq = value; }
		}

		/// <summary>
		/// 主管部门意见
		/// </summary>
		public virtual string Zgbmyj
		{
			get { return _zgbmyj; }
            set { _zgbmyj = value; }
		}

		/// <summary>
		/// 主管部门经办人
		/// </summary>
		public virtual string Zgjbr
		{
			get { return _zgjbr; }
            set { _zgjbr = value; }
		}

		/// <summary>
		/// 主管部门签字日期
		/// </summary>
		public virtual DateTime Zgqzrq
		{
			get { return _zgqzrq; }
            set { _zgqzrq = value; }
		}

		/// <summary>
		/// 图审
		/// </summary>
		public virtual string Ts
		{
			get { return _ts; }
            set { _ts = value; }
		}

		/// <summary>
		/// 修审
		/// </summary>
		public virtual string Xs
		{
			get { return _xs; }
            set { _xs = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public virtual string Bz
		{
			get { return _bz; }
            set { _bz = value; }
		}

		/// <summary>
		/// 操作人
		/// </summary>
		public virtual string Operater
		{
			get { return _operater; }
            set { _operater = value; }
		}

		/// <summary>
		/// 状态
		/// </summary>
		public virtual string State
		{
			get { return _state; }
            set { _state = value; }
		}

		/// <summary>
		/// loginid
		/// </summary>
		public virtual string Loginid
		{
			get { return _loginid; }
            set { _loginid = value; }
		}

		/// <summary>
		/// loginname
		/// </summary>
		public virtual string Loginname
		{
			get { return _loginname; }
            set { _loginname = value; }
		}

		/// <summary>
		/// createdate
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
			DMNZJFB castObj = (DMNZJFB)obj;
			return (castObj != null) &&
				(this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// 27 ^ 57 is 34, so the hash is 34 XOR the hash of _id. Equal _id values always give
			// equal hashes.
			hash = 27 ^ hash ^ this._id.GetHashCode();
		
			return hash;
		}

		#endregion
		#region IEquatable<DMNZJFB> 成员

		public virtual bool Equals(DMNZJFB other)
		{
			// Only the reference, null and Id are compared; runtime types are not checked here.
			if (other == this) return true;
			return (other != null) &&
				(this.Id == other.Id);
		}

		#endregion
	}
}
