/*
 * Holds one flat record of codes, amounts, dates and a linked DMNBJ object as get/set properties
 * over private fields, with identity taken only from the _id inherited from DMNBase. The
 * constructor gives most string fields an empty string, the numbers zero and every date field the
 * current local time, so most members are readable without null checks on a new instance.
 * Equals(object), Equals(DMNFBFA_List) and GetHashCode all read only _id, so two instances
 * carrying the same id stand for the same record whatever their other values.
 */
using System;
using NORTAVEL.DMN;


namespace JALNENIA.DMN
{
	/// <summary>
	/// Serializing an instance writes every field, including the referenced DMNBJ, so a non-null Bj
	/// needs DMNBJ to be serializable as well.
	/// </summary>
	[Serializable]
	public class DMNFBFA_List : DMNBase, IEquatable<DMNFBFA_List>
	{
        /// <summary>
        /// Object reference to a DMNBJ, stored apart from the string _bjbh; setting one never
        /// changes the other.
        /// </summary>
        private DMNBJ _bj;
        /// <summary>
        /// Not assigned in the constructor, so Bjbh reads null, not empty, until it is set.
        /// </summary>
        private string _bjbh;
        private string _fbbh;
        private string _bdbh;
        private string _rwlb;
        private string _bdlb;
        private string _yfbfs;
        private string _zBFS;
        private string _zBLB;
        private string _zYLB;
        private string _sjfbfs;
        /// <summary>
        /// Defaults to 0.0, so an unset value looks the same as an explicit zero.
        /// </summary>
        private double _htgsj;
        private double _jzmj;
        private string _jg;
        /// <summary>
        /// Defaults to 0 and accepts any int; no range is enforced here.
        /// </summary>
        private int _cc;
        private DateTime _jhfbsj;
        private string _jsdw;
        private string _gcgm;
        private string _fbnr;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;
        private string _sjbbh;
        private string _jSGMMS;
        private double _zBXMTZ;
        private string _zYFS;
        private string _yQTBRS;
        private string _bz1;
        /// <summary>
        /// Unlike _bz1, which is a string, this second remark field is a DateTime and starts at the
        /// construction time.
        /// </summary>
        private DateTime _bz2;
        private string _createUser;
        private DateTime _lastUpdateTime;
        private DateTime _jhkgrq;
        private DateTime _jhjgrq;
        private string _dljgbh;
        private string _dljgyj;
        private string _dljgmc;
        private DateTime _dljgyjrq;
        /// <summary>
        /// _sfgz and _sfzf are also skipped by the constructor and start as null.
        /// </summary>
        private string _sfgz;
        private string _sfzf;
        private string _isWszb;

        /// <summary>
        /// DateTime.Now is read separately for each date field, so the dates of one new instance
        /// can differ by a few ticks and should not be compared for exact equality.
        /// </summary>
        public DMNFBFA_List(){
        // Bj has no fallback object: it stays null until a DMNBJ is assigned.
        _bj = null;
        _fbbh = string.Empty;
        _bdbh = string.Empty;
        _rwlb = string.Empty;
        _bdlb = string.Empty;
        _yfbfs = string.Empty;
        _zBFS = string.Empty;
        _zBLB = string.Empty;
        _zYLB = string.Empty;
        _sjfbfs = string.Empty;
        _htgsj = 0.0;
        _jzmj = 0.0;
        _jg = string.Empty;
        _cc = 0;
        _jhfbsj = DateTime.Now;
        _jsdw = string.Empty;
        _gcgm = string.Empty;
        _fbnr = string.Empty;
        _operater = string.Empty;
        _state = string.Empty;
        _loginid = string.Empty;
        _loginname = string.Empty;
        _createdate = DateTime.Now;
        _sjbbh = string.Empty;
        _jSGMMS = string.Empty;
        _zBXMTZ = 0.0;
        _zYFS = string.Empty;
        _yQTBRS = string.Empty;
        _bz1 = string.Empty;
        _bz2 = DateTime.Now;
        _createUser = string.Empty;
        _lastUpdateTime = DateTime.Now;
        _jhkgrq = DateTime.Now;
        _jhjgrq = DateTime.Now;
        _dljgbh = string.Empty;
        _dljgyj = string.Empty;
        _dljgmc = string.Empty;
        _dljgyjrq = DateTime.Now;
        _isWszb = string.Empty;
        }

        #region GetterSetter
        /// <summary>
        /// 范本扣款标志
        /// </summary>
        public virtual string Sfgz
        {
            // Returns null until first set, because the constructor never assigns _sfgz.
            get { return _sfgz; }
            set { _sfgz = value; }
        }

        /// <summary>
        /// 范本作废标志
        /// </summary>
        public virtual string Sfzf
        {
            // Starts as null for the same reason as Sfgz.
            get { return _sfzf; }
            set { _sfzf = value; }
        }

	/// <summary>
	/// 标记
	/// </summary>
	public virtual DMNBJ Bj
	{
		// Hands back the stored reference itself, so changes made through it are seen by every
		// holder of that DMNBJ.
		get { return _bj;}
		set { _bj = value;}
	}


        /// <summary>
        /// 标记编号
        /// </summary>
        public virtual string Bjbh
        {
            get { return _bjbh;}
            set { _bjbh = value;}
        }


        /// <summary>
        /// 发包编号
        /// </summary>
        public virtual string Fbbh
        {
            get { return _fbbh;}
            set { _fbbh = value;}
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
        /// 任务类别
        /// </summary>
        public virtual string Rwlb
        {
            get { return _rwlb;}
            set { _rwlb = value;}
        }


        /// <summary>
        /// 标段类别
        /// </summary>
        public virtual string Bdlb
        {
            get { return _bdlb;}
            set { _bdlb = value;}
        }


        /// <summary>
        /// 预发包方式
        /// </summary>
        public virtual string Yfbfs
        {
            get { return _yfbfs;}
            set { _yfbfs = value;}
        }


        /// <summary>
        /// 邀请发包方式
        /// </summary>
        public virtual string ZBFS
        {
            get { return _zBFS;}
            set { _zBFS = value;}
        }


        /// <summary>
        /// 邀请标类别
        /// </summary>
        public virtual string ZBLB
        {
            get { return _zBLB;}
            set { _zBLB = value;}
        }


        /// <summary>
        /// 邀请预约类别
        /// </summary>
        public virtual string ZYLB
        {
            get { return _zYLB;}
            set { _zYLB = value;}
        }


        /// <summary>
        /// 实际发包方式
        /// </summary>
        public virtual string Sjfbfs
        {
            get { return _sjfbfs;}
            set { _sjfbfs = value;}
        }


        /// <summary>
        /// 合同工时
        /// </summary>
        public virtual double Htgsj
        {
            // Accepts any double, negative values and NaN included; nothing here checks the range.
            get { return _htgsj;}
            set { _htgsj = value;}
        }


        /// <summary>
        /// 建筑面积
        /// </summary>
        public virtual double Jzmj
        {
            get { return _jzmj;}
            set { _jzmj = value;}
        }


        /// <summary>
        /// 结构
        /// </summary>
        public virtual string Jg
        {
            get { return _jg;}
            set { _jg = value;}
        }


        /// <summary>
        /// 层次
        /// </summary>
        public virtual int Cc
        {
            get { return _cc;}
            set { _cc = value;}
        }


        /// <summary>
        /// 计划发包时间
        /// </summary>
        public virtual DateTime Jhfbsj
        {
            // Unless assigned, this holds the local time at construction, not an empty date.
            get { return _jhfbsj;}
            set { _jhfbsj = value;}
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
        /// 工程概要
        /// </summary>
        public virtual string Gcgm
        {
            get { return _gcgm;}
            set { _gcgm = value;}
        }


        /// <summary>
        /// 发包内容
        /// </summary>
        public virtual string Fbnr
        {
            get { return _fbnr;}
            set { _fbnr = value;}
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
        public virtual string State
        {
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
            // Like the other date properties, this defaults to construction time; nothing here
            // refreshes it.
            get { return _createdate;}
            set { _createdate = value;}
        }


        /// <summary>
        /// 标准编号
        /// </summary>
        public virtual string Sjbbh
        {
            get { return _sjbbh;}
            set { _sjbbh = value;}
        }


        /// <summary>
        /// 建设规模模式
        /// </summary>
        public virtual string JSGMMS
        {
            get { return _jSGMMS;}
            set { _jSGMMS = value;}
        }


        /// <summary>
        /// 招标项目投资
        /// </summary>
        public virtual double ZBXMTZ
        {
            get { return _zBXMTZ;}
            set { _zBXMTZ = value;}
        }


        /// <summary>
        /// 招标方式
        /// </summary>
        public virtual string ZYFS
        {
            get { return _zYFS;}
            set { _zYFS = value;}
        }


        /// <summary>
        /// 邀请投标人数
        /// </summary>
        public virtual string YQTBRS
        {
            get { return _yQTBRS;}
            set { _yQTBRS = value;}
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
        /// 计划开工日期
        /// </summary>
        public virtual DateTime Jhkgrq
        {
            get { return _jhkgrq;}
            set { _jhkgrq = value;}
        }


        /// <summary>
        /// 计划竣工日期
        /// </summary>
        public virtual DateTime Jhjgrq
        {
            get { return _jhjgrq;}
            set { _jhjgrq = value;}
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
            // Nothing in this class updates this value when other properties change; callers must
            // set it themselves.
            get { return _lastUpdateTime;}
            set { _lastUpdateTime = value;}
        }


        /// <summary>
        /// 建设行政监督管理部门编号
        /// </summary>
        public virtual string Dljgbh
        {
            get { return _dljgbh;}
            set { _dljgbh = value;}
        }


        /// <summary>
        /// 建设行政监督管理部门意见
        /// </summary>
        public virtual string Dljgyj
        {
            get { return _dljgyj;}
            set { _dljgyj = value;}
        }


        /// <summary>
        /// 建设行政监督管理部门名称
        /// </summary>
        public virtual string Dljgmc
        {
            get { return _dljgmc;}
            set { _dljgmc = value;}
        }


        /// <summary>
        /// 建设行政监督管理部门意见日期
        /// </summary>
        public virtual DateTime Dljgyjrq
        {
            // Defaults to the construction time, so a value is present even when no date was ever
            // recorded.
            get { return _dljgyjrq;}
            set { _dljgyjrq = value;}
        }


        /// <summary>
        /// 是否网上证标
        /// </summary>
        public virtual string IsWszb
        {
            get { return _isWszb;}
            set { _isWszb = value;}
        }


        #endregion
        /// <summary>
        /// The reference check runs first, and the GetType test then rejects null and any other
        /// runtime type, subclasses included, before the cast. For example, a subclass instance
        /// with the same id returns false here.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (this == obj)
			   return true;
			if (obj == null || obj.GetType() != GetType())
			   return false;
			DMNFBFA_List t = (DMNFBFA_List)obj;
			// Only the id decides the result; Fbbh, State and the other fields play no part.
			return t != null &&
				   this._id == t.Id;
		}

		/// <summary>
		/// 27 ^ 57 equals 34, so the result is 34 XOR the id's hash: an id hashing to 0 gives 34,
		/// and one hashing to 34 gives 0. XOR with a constant maps distinct hashes to distinct
		/// results, so equal ids always hash alike.
		/// </summary>
		public override int GetHashCode()
		{
		    int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
			return result;
		}

        /// <summary>
        /// The typed overload checks no runtime type, so any argument typed as DMNFBFA_List,
        /// derived or not, that has the same id returns true.
        /// </summary>
        public virtual bool Equals(DMNFBFA_List other)
        {
            if (other == this)
                return true;
            return other != null &&
                   this._id == other.Id;
        }
	}
}
