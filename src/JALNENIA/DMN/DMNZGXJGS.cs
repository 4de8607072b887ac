/*
 * Holds one large record of text, numbers and timestamps, each behind a virtual property backed by
 * its own field. The constructor fills every field: strings with string.Empty, the two doubles
 * with 0, Ylj and Zdj with the text "0", and each DateTime with the local time at construction.
 * State overrides the base class member. Both Equals overloads compare the inherited Id, while
 * GetHashCode hashes the inherited _id.
 */
using System;
using Iesi.Collections.Generic;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
	/// <summary>
	/// @Hibernate 类: 最高限价公示
	/// </summary>
	[Serializable]
	public class DMNZGXJGS : DMNBase, IEquatable<DMNZGXJGS>
	{
		#region Member Variables
		private string _sjbbh;
		private string _xmbh;
		private string _ggbh;
		private string _bdbh;
		private string _gcmc;
		private DateTime _kbsj;
		/// <summary>
		/// Zgxj, BDJ and Zkl hold figures as free text, while SSZJ and SDZJ are doubles. Nothing in
		/// the class converts between them or checks their format.
		/// </summary>
		private string _zgxj;
		private string _bDBXDW;
		/// <summary>
		/// These fields default to 0d, so an unset total cannot be told apart from a real zero.
		/// </summary>
		private double _sSZJ;
		private double _sDZJ;
		private string _bDJ;
		private string _zkl;
		private string _shr;
		private string _bz1;
		/// <summary>
		/// Bz2 is a DateTime, although Bz1 and Bz are strings, so it can never be blank; it starts
		/// at the construction time.
		/// </summary>
		private DateTime _bz2;
		private string _state;
		private DateTime _shrq;
		private string _jsdw;
		/// <summary>
		/// Zgxjchinese and Bdjchinese are set independently. Nothing here derives them from Zgxj or
		/// BDJ, so callers must update each pair together to keep the two forms matching.
		/// </summary>
		private string _zgxjchinese;
		private string _bdjchinese;
		private string _lxr;
		private string _lxdh;
		private DateTime _lxrq;
		/// <summary>
		/// Gskssj and Gsjssj come from two separate DateTime.Now calls. On a new instance, the end
		/// time equals the start time or is a few ticks later.
		/// </summary>
		private DateTime _gskssj;
		private DateTime _gsjssj;
		private string _gsbh;
		private string _bz_bdj;
		private string _gsmc;
		private DateTime _fbrq;
		private DateTime _shsj;
		private string _bz;
		private string _ylj;
		private string _zdj;
		private string _createUser;
		private string _lastUpdateUser;
		private DateTime _lastUpdateTime;
		private string _operater;
		private string _loginid;
		private string _loginname;
		private DateTime _createdate;
		#endregion

		#region Constructors

		/// <summary>
		/// Each DateTime default reads the clock separately, in assignment order. For example,
		/// _kbsj is read before _createdate, so stamps on one instance may differ slightly.
		/// </summary>
		public DMNZGXJGS() 
		{
			_sjbbh = string.Empty;
			_xmbh = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_gcmc = string.Empty;
			_kbsj = DateTime.Now;
			_zgxj = string.Empty;
			_bDBXDW = string.Empty;
			_sSZJ = 0d;
			_sDZJ = 0d;
			_bDJ = string.Empty;
			_zkl = string.Empty;
			_shr = string.Empty;
			_bz1 = string.Empty;
			_bz2 = DateTime.Now;
			_state = string.Empty;
			_shrq = DateTime.Now;
			_jsdw = string.Empty;
			_zgxjchinese = string.Empty;
			_bdjchinese = string.Empty;
			_lxr = string.Empty;
			_lxdh = string.Empty;
			_lxrq = DateTime.Now;
			_gskssj = DateTime.Now;
			_gsjssj = DateTime.Now;
			_gsbh = string.Empty;
			_bz_bdj = string.Empty;
			_gsmc = string.Empty;
			_fbrq = DateTime.Now;
			_shsj = DateTime.Now;
			_bz = string.Empty;
			// Ylj and Zdj start as the text "0" rather than string.Empty, so parsing them as
			// numbers on a fresh instance yields zero instead of failing on empty input.
			_ylj = "0";
			_zdj = "0";
			_createUser = string.Empty;
			_lastUpdateUser = string.Empty;
			_lastUpdateTime = DateTime.Now;
			_operater = string.Empty;
			_loginid = string.Empty;
			_loginname = string.Empty;
			_createdate = DateTime.Now;
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// 事件编号
		/// </summary>
		public virtual string Sjbbh
		{
			get { return _sjbbh; }
			set { _sjbbh = value; }
		}

		/// <summary>
		/// 项目编号
		/// </summary>
		public virtual string Xmbh
		{
			get { return _xmbh; }
			set { _xmbh = value; }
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
		/// 工程名称
		/// </summary>
		public virtual string Gcmc
		{
			get { return _gcmc; }
			set { _gcmc = value; }
		}

		/// <summary>
		/// 开标时间
		/// </summary>
		public virtual DateTime Kbsj
		{
			get { return _kbsj; }
			set { _kbsj = value; }
		}

		/// <summary>
		/// 最高限价
		/// </summary>
		public virtual string Zgxj
		{
			get { return _zgxj; }
			set { _zgxj = value; }
		}

		/// <summary>
		/// 标底编制单位
		/// </summary>
		public virtual string BDBXDW
		{
			get { return _bDBXDW; }
			set { _bDBXDW = value; }
		}

		/// <summary>
		/// 结算总价
		/// </summary>
		public virtual double SSZJ
		{
			get { return _sSZJ; }
			set { _sSZJ = value; }
		}

		/// <summary>
		/// 估算总价
		/// </summary>
		public virtual double SDZJ
		{
			get { return _sDZJ; }
			set { _sDZJ = value; }
		}

		/// <summary>
		/// 标底价
		/// </summary>
		public virtual string BDJ
		{
			get { return _bDJ; }
			set { _bDJ = value; }
		}

		/// <summary>
		/// 折扣率
		/// </summary>
		public virtual string Zkl
		{
			get { return _zkl; }
			set { _zkl = value; }
		}

		/// <summary>
		/// 审核人
		/// </summary>
		public virtual string Shr
		{
			get { return _shr; }
			set { _shr = value; }
		}

		/// <summary>
		/// 备注1
		/// </summary>
		public virtual string Bz1
		{
			get { return _bz1; }
			set { _bz1 = value; }
		}

		/// <summary>
		/// 备注2
		/// </summary>
		public virtual DateTime Bz2
		{
			get { return _bz2; }
			set { _bz2 = value; }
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
		///审核日期
		/// </summary>
		public virtual DateTime Shrq
		{
			get { return _shrq; }
			set { _shrq = value; }
		}

		/// <summary>
		/// 建设单位
		/// </summary>
		public virtual string Jsdw
		{
			get { return _jsdw; }
			set { _jsdw = value; }
		}

		/// <summary>
		/// 限最高价中大写
		/// </summary>
		public virtual string Zgxjchinese
		{
			get { return _zgxjchinese; }
			set { _zgxjchinese = value; }
		}

		/// <summary>
		/// 限标底价中大写
		/// </summary>
		public virtual string Bdjchinese
		{
			get { return _bdjchinese; }
			set { _bdjchinese = value; }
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
		/// 联系日期
		/// </summary>
		public virtual DateTime Lxrq
		{
			get { return _lxrq; }
			set { _lxrq = value; }
		}

		/// <summary>
		/// 公式开始时间
		/// </summary>
		public virtual DateTime Gskssj
		{
			get { return _gskssj; }
			set { _gskssj = value; }
		}

		/// <summary>
		/// 公式结束时间
		/// </summary>
		public virtual DateTime Gsjssj
		{
			get { return _gsjssj; }
			set { _gsjssj = value; }
		}

		/// <summary>
		/// 发布人
		/// </summary>
		public virtual string Gsbh
		{
			get { return _gsbh; }
			set { _gsbh = value; }
		}

		/// <summary>
		/// 标底价说明
		/// </summary>
		public virtual string Bz_bdj
		{
			get { return _bz_bdj; }
			set { _bz_bdj = value; }
		}

		/// <summary>
		/// 项目名称
		/// </summary>
		public virtual string Gsmc
		{
			get { return _gsmc; }
			set { _gsmc = value; }
		}

		/// <summary>
		/// 发布时间
		/// </summary>
		public virtual DateTime Fbrq
		{
			get { return _fbrq; }
			set { _fbrq = value; }
		}

		/// <summary>
		///审核时间
		/// </summary>
		public virtual DateTime SHSJ
		{
			get { return _shsj; }
			set { _shsj = value; }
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
		/// 预留价
		/// </summary>
		public virtual string Ylj
		{
			get { return _ylj; }
			set { _ylj = value; }
		}

		/// <summary>
		/// 最低价
		/// </summary>
		public virtual string Zdj
		{
			get { return _zdj; }
			set { _zdj = value; }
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
		/// 操作人
		/// </summary>
		public virtual string Operater
		{
			get { return _operater; }
			set { _operater = value; }
		}

		/// <summary>
		/// 操作人
		/// </summary>
		public virtual string LoginId
		{
			// The members are spelled LoginId and LoginName here but Loginid and Loginname in
			// DMNYSWJ, though both wrap fields named _loginid and _loginname. Code that refers to
			// these members by name must use each class's spelling.
			get { return _loginid; }
			set { _loginid = value; }
		}

		/// <summary>
		/// 操作人
		/// </summary>
		public virtual string LoginName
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
			DMNZGXJGS castObj = (DMNZGXJGS)obj;
			return (castObj != null) &&
				(this.Id == castObj.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57;
			// 27 ^ 57 is 34, so the hash is 34 XOR the hash of _id. Equal _id values always
			// produce equal hashes.
			hash = 27 ^ hash ^ this._id.GetHashCode();
		
			return hash;
		}

		#endregion
		#region IEquatable<DMNZGXJGS> 成员

		public virtual bool Equals(DMNZGXJGS other)
		{
			// Only the reference, null and Id are compared here; runtime types are not checked.
			if (other == this) return true;
			return (other != null) &&
				(this.Id == other.Id);
		}

		#endregion
	}
}
