/*
 * Holds one wide record of text fields, a few numbers and several dates as get/set properties,
 * with equality and hashing taken only from the _id inherited from DMNBase. The constructor gives
 * every string an empty value, the numbers zero and each date field the current local time, so no
 * member of a new instance is null. Several related values are stored in separate fields with
 * different types and are never synchronized: a string Zbgq beside an int Zbgq2, and a double Zbj
 * beside the string-typed Ylj, Zdj and Bdj. State overrides a DMNBase member, so code holding a
 * DMNBase reference reaches this class's _state.
 */
using System;
using NORTAVEL.DMN;


namespace JALNENIA.DMN
{
	[Serializable]
	public class DMNZBGS : DMNBase, IEquatable<DMNZBGS>
	{
        private string _sjbbh;
        private string _ggbh;
        private string _bdbh;
        private string _gsmc;
        private string _gslx;
        private string _gsbh;
        private string _jsdw;
        private string _xmmc;
        private string _zbr;
        private string _zbrzzzh;
        private string _zbrzzdj;
        private string _xmjl;
        private string _xmjlzzzh;
        private string _xmjlzzdj;
        private string _jsdz;
        private string _gcgm;
        private string _jglx;
        /// <summary>
        /// This is the only amount stored as a double; _ylj, _zdj and _bdj below are strings.
        /// </summary>
        private double _zbj;
        /// <summary>
        /// Kept apart from the int _zbgq2; setting one does not update the other.
        /// </summary>
        private string _zbgq;
        private string _zbzl;
        /// <summary>
        /// _gskssj and _gsjssj both start at construction time, so a new instance has a start and
        /// an end that are equal within a few ticks.
        /// </summary>
        private DateTime _gskssj;
        private DateTime _gsjssj;
        private string _zbfs;
        private string _dljg;
        private DateTime _gsrq;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;
        /// <summary>
        /// Whole-number companion to _zbgq, defaulting to 0 while _zbgq defaults to empty.
        /// </summary>
        private int _zbgq2;
        private string _xmbh;
        private string _zBLY;
        private string _zBGSNR;
        private string _bz1;
        /// <summary>
        /// A DateTime, unlike the string _bz1, and it starts at the construction time.
        /// </summary>
        private DateTime _bz2;
        private string _createUser;
        private DateTime _lastUpdateTime;
        private string _ylj;
        private string _qybh;
        private string _zdj;
        /// <summary>
        /// _zdj and _bdj hold text; any numeric parsing happens outside this class.
        /// </summary>
        private string _bdj;

        /// <summary>
        /// DateTime.Now is read once per date field, so the dates of one instance may differ by a
        /// few ticks.
        /// </summary>
        public DMNZBGS(){
        _sjbbh = string.Empty;
        _ggbh = string.Empty;
        _bdbh = string.Empty;
        _gsmc = string.Empty;
        _gslx = string.Empty;
        _gsbh = string.Empty;
        _jsdw = string.Empty;
        _xmmc = string.Empty;
        _zbr = string.Empty;
        _zbrzzzh = string.Empty;
        _zbrzzdj = string.Empty;
        _xmjl = string.Empty;
        _xmjlzzzh = string.Empty;
        _xmjlzzdj = string.Empty;
        _jsdz = string.Empty;
        _gcgm = string.Empty;
        _jglx = string.Empty;
        _zbj = 0.0;
        _zbgq = string.Empty;
        _zbzl = string.Empty;
        _gskssj = DateTime.Now;
        _gsjssj = DateTime.Now;
        _zbfs = string.Empty;
        _dljg = string.Empty;
        _gsrq = DateTime.Now;
        _operater = string.Empty;
        _state = string.Empty;
        _loginid = string.Empty;
        _loginname = string.Empty;
        _createdate = DateTime.Now;
        _zbgq2 = 0;
        _xmbh = string.Empty;
        _zBLY = string.Empty;
        _zBGSNR = string.Empty;
        _bz1 = string.Empty;
        _bz2 = DateTime.Now;
        _createUser = string.Empty;
        _lastUpdateTime = DateTime.Now;
        _ylj = string.Empty;
        _qybh = string.Empty;
        _zdj = string.Empty;
        _bdj = string.Empty;
        }

        #region GetterSetter
        /// <summary>
        /// 省级备案号
        /// </summary>
        public virtual string Sjbbh
        {
            get { return _sjbbh;}
            set { _sjbbh = value;}
        }
        /// <summary>
        /// 公告编号
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh;}
            set { _ggbh = value;}
        }
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh;}
            set { _bdbh = value;}
        }
        /// <summary>
        /// 标段名称
        /// </summary>
        public virtual string Gsmc
        {
            get { return _gsmc;}
            set { _gsmc = value;}
        }
        /// <summary>
        /// 工程类别
        /// </summary>
        public virtual string Gslx
        {
            get { return _gslx;}
            set { _gslx = value;}
        }
        /// <summary>
        /// 工商标识码
        /// </summary>
        public virtual string Gsbh
        {
            get { return _gsbh;}
            set { _gsbh = value;}
        }
        /// <summary>
        /// 建设单位
        /// </summary>
        public virtual string Jsdw
        {
            get { return _jsdw;}
            set { _jsdw = value;}
        }
        /// <summary>
        /// 工程名称
        /// </summary>
        public virtual string Xmmc
        {
            get { return _xmmc;}
            set { _xmmc = value;}
        }
        /// <summary>
        /// 招标人
        /// </summary>
        public virtual string Zbr
        {
            get { return _zbr;}
            set { _zbr = value;}
        }
        /// <summary>
        /// 招标人资质证号
        /// </summary>
        public virtual string Zbrzzzh
        {
            get { return _zbrzzzh;}
            set { _zbrzzzh = value;}
        }
        /// <summary>
        /// 招标人资质等级
        /// </summary>
        public virtual string Zbrzzdj
        {
            get { return _zbrzzdj;}
            set { _zbrzzdj = value;}
        }
        /// <summary>
        /// 项目经理
        /// </summary>
        public virtual string Xmjl
        {
            get { return _xmjl;}
            set { _xmjl = value;}
        }
        /// <summary>
        /// 项目经理资质证号
        /// </summary>
        public virtual string Xmjlzzzh
        {
            get { return _xmjlzzzh;}
            set { _xmjlzzzh = value;}
        }
        /// <summary>
        /// 项目经理资质等级
        /// </summary>
        public virtual string Xmjlzzdj
        {
            get { return _xmjlzzdj;}
            set { _xmjlzzdj = value;}
        }
        /// <summary>
        /// 建设地址
        /// </summary>
        public virtual string Jsdz
        {
            get { return _jsdz;}
            set { _jsdz = value;}
        }
        /// <summary>
        /// 工程概要
        /// </summary>
        public virtual string Gcgm
        {
            get { return _gcgm;}
            set { _gcgm = value;}
        }
        /// <summary>
        /// 结构形式
        /// </summary>
        public virtual string Jglx
        {
            get { return _jglx;}
            set { _jglx = value;}
        }
        /// <summary>
        /// 招标价
        /// </summary>
        public virtual double Zbj
        {
            // Accepts any double, negatives and NaN included; no range is enforced.
            get { return _zbj;}
            set { _zbj = value;}
        }
        /// <summary>
        /// 招标工期
        /// </summary>
        public virtual string Zbgq
        {
            // A string with no format check; callers may store any text here.
            get { return _zbgq;}
            set { _zbgq = value;}
        }
        /// <summary>
        /// 招标资料
        /// </summary>
        public virtual string Zbzl
        {
            get { return _zbzl;}
            set { _zbzl = value;}
        }
        /// <summary>
        /// 公示开始时间
        /// </summary>
        public virtual DateTime Gskssj
        {
            // Nothing here requires the start to come before the end set through Gsjssj.
            get { return _gskssj;}
            set { _gskssj = value;}
        }
        /// <summary>
        /// 公示结束时间
        /// </summary>
        public virtual DateTime Gsjssj
        {
            get { return _gsjssj;}
            set { _gsjssj = value;}
        }
        /// <summary>
        /// 招标方式
        /// </summary>
        public virtual string Zbfs
        {
            get { return _zbfs;}
            set { _zbfs = value;}
        }
        /// <summary>
        /// 当地交易中心
        /// </summary>
        public virtual string Dljg
        {
            get { return _dljg;}
            set { _dljg = value;}
        }
        /// <summary>
        /// 公示日期
        /// </summary>
        public virtual DateTime Gsrq
        {
            get { return _gsrq;}
            set { _gsrq = value;}
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string Operater
        {
            get { return _operater;}
            set { _operater = value;}
        }
        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // As an override, this is what DMNBase code gets when it reads or writes State.
            get { return _state;}
            set { _state = value;}
        }
        /// <summary>
        /// 登录ID
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid;}
            set { _loginid = value;}
        }
        /// <summary>
        /// 登录名
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname;}
            set { _loginname = value;}
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate;}
            set { _createdate = value;}
        }
        /// <summary>
        /// 招标工期2
        /// </summary>
        public virtual int Zbgq2
        {
            // Independent of Zbgq: changing one leaves the other as it was.
            get { return _zbgq2;}
            set { _zbgq2 = value;}
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        public virtual string Xmbh
        {
            get { return _xmbh;}
            set { _xmbh = value;}
        }
        /// <summary>
        /// 招标来源
        /// </summary>
        public virtual string ZBLY
        {
            get { return _zBLY;}
            set { _zBLY = value;}
        }
        /// <summary>
        /// 招标公示内容
        /// </summary>
        public virtual string ZBGSNR
        {
            get { return _zBGSNR;}
            set { _zBGSNR = value;}
        }
        /// <summary>
        /// 备注1
        /// </summary>
        public virtual string Bz1
        {
            get { return _bz1;}
            set { _bz1 = value;}
        }
        /// <summary>
        /// 备注2
        /// </summary>
        public virtual DateTime Bz2
        {
            get { return _bz2;}
            set { _bz2 = value;}
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser;}
            set { _createUser = value;}
        }
        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            // Nothing in this class refreshes this value when other properties change.
            get { return _lastUpdateTime;}
            set { _lastUpdateTime = value;}
        }
        /// <summary>
        /// 预留金
        /// </summary>
        public virtual string Ylj
        {
            // Stored as text, so values such as "1,000" or an empty string pass through unchanged.
            get { return _ylj;}
            set { _ylj = value;}
        }
        /// <summary>
        /// 区域编号
        /// </summary>
        public virtual string Qybh
        {
            get { return _qybh;}
            set { _qybh = value;}
        }
        /// <summary>
        /// 中点价
        /// </summary>
        public virtual string Zdj
        {
            get { return _zdj;}
            set { _zdj = value;}
        }
        /// <summary>
        /// 标底价
        /// </summary>
        public virtual string Bdj
        {
            // Like Zdj, this is held as a string, not a number.
            get { return _bdj;}
            set { _bdj = value;}
        }
        #endregion
        /// <summary>
        /// The reference match comes first, then an exact runtime type match, which rejects null
        /// and subclasses, then the id comparison; Ggbh, Bdbh and the other fields are ignored.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (this == obj)
			   return true;
			if (obj == null || obj.GetType() != GetType())
			   return false;
			DMNZBGS t = (DMNZBGS)obj;
			return t != null &&
				   this._id == t.Id;
		}

		/// <summary>
		/// 27 ^ 57 equals 34, so the result is 34 XOR the id's hash; for example, a hash of 1 gives
		/// 35. Equal ids always produce equal results.
		/// </summary>
		public override int GetHashCode()
		{
		    int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
			return result;
		}

        /// <summary>
        /// No runtime type check is made here, so any DMNZBGS-typed argument with the same id
        /// returns true.
        /// </summary>
        public virtual bool Equals(DMNZBGS other)
        {
            if (other == this)
                return true;
            return other != null &&
                   this._id == other.Id;
        }
	}
}
