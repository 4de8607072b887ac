/*
 * Holds one FBFA record as a plain data object, persisted through NHibernate and compared by the
 * identifier it inherits from NORTAVEL.DMN.DMNBase. The constructor gives every text field an
 * empty string and every date the construction time, so a new instance has no null fields until a
 * setter assigns one. Every property is a plain get/set over its own backing field, with no
 * validation or side effects. FBBLL.SaveFBFA saves or updates this object together with a DMNBJ
 * and its DMNFBFA_List items, and it overwrites Bjbh on the way. Equality and hashing both depend
 * only on the inherited _id, so two instances with the same id count as the same record.
 */
using System;
using JALNENIA.Util;
using NHibernate;
using NHibernate.Criterion;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 标段概要信息
    /// </summary>
    [Serializable]
    public class DMNFBFA : NORTAVEL.DMN.DMNBase, IEquatable<DMNFBFA>
    {        
        #region Private Variable

        /// <summary>
        /// 试桩编号
        /// </summary>
        private string _sjbbh;

        /// <summary>
        /// 标计部编号
        /// </summary>
        private string _bjbh;

        /// <summary>
        /// 发改委文号
        /// </summary>
        private string _fGWWH;

        /// <summary>
        /// 项目名称
        /// </summary>
        private string _xmmc;

        /// <summary>
        /// 工程地点
        /// </summary>
        private string _gcdd;

        /// <summary>
        /// 建设单位
        /// </summary>
        private string _jsdw;

        /// <summary>
        /// 联系人
        /// </summary>
        private string _lxr;

        /// <summary>
        /// 联系电话
        /// </summary>
        private string _lxdh;

        /// <summary>
        /// 负责人
        /// </summary>
        private string _fzr;

        /// <summary>
        /// 操作者
        /// </summary>
        private string _operater;

        /// <summary>
        /// 状态
        /// </summary>
        private string _state;
      
        /// <summary>
        /// 操作者帐号
        /// </summary>
        private string _loginid;

        /// <summary>
        /// 操作者名字
        /// </summary>
        private string _loginname;

        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// 时限期限
        /// </summary>
        private string _szqy;
        /// <summary>
        /// 建设运营期限
        /// </summary>
        private string _jSYDWH;

        /// <summary>
        /// 规划许可证号
        /// </summary>
        private string _gHXKZH;

        /// <summary>
        /// 监理意见
        /// </summary>
        private string _zBRYJ;

        /// <summary>
        /// 监理意见日期
        /// </summary>
        private DateTime _zBRYJRQ;

        /// <summary>
        /// 代理机构编号
        /// </summary>
        private string _dLJGBH;

        /// <summary>
        /// 代理机构意见
        /// </summary>
        private string _dLJGYJ;

        /// <summary>
        /// 代理机构联系人
        /// </summary>
        private string _dLJGLXR;

        /// <summary>
        /// 代理机构联系电话
        /// </summary>
        private string _dLJGLXDH;

        /// <summary>
        /// 代理机构意见日期
        /// </summary>
        private DateTime _dLJGYJRQ;

        /// <summary>
        /// 承办部门编号
        /// </summary>
        private string _cbbmbh;
        /// <summary>
        /// 经办人
        /// </summary>
        private string _jBR;
        /// <summary>
        /// 预留文本字段一
        /// </summary>
        private string _bz1;

        /// <summary>
        /// 预留日期字段二
        /// </summary>
        private DateTime _bz2;

        /// <summary>
        /// 创建者
        /// </summary>
        private string _createUser;

        /// <summary>
        /// 最后更新时间
        /// </summary>
        private DateTime _lastUpdateTime;
        /// <summary>
        /// 招标单位
        /// </summary>
        private string _zBDW;
  
        /// <summary>
        /// 文件名称
        /// </summary>
        private string _wjmc;
        /// <summary>
        /// 文件地址
        /// </summary>
        private string _wjdz;

        #endregion

        #region Constructor
        /// <summary>
        /// Sets defaults so that reading any text property of a fresh object gives an empty string
        /// instead of null; the date fields each read DateTime.Now separately, so their values can
        /// differ by a few ticks.
        /// </summary>
        public DMNFBFA()
        {
            //设置默认值
            _sjbbh = string.Empty;
            _bjbh = string.Empty;
            _fGWWH = string.Empty;
            _xmmc = string.Empty;
            _gcdd = string.Empty;
            _jsdw = string.Empty;
            _lxr = string.Empty;
            _lxdh = string.Empty;
            _fzr = string.Empty;

            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Creation date defaults to the construction moment; it changes only if a caller or
            // the persistence layer assigns it.
            _createdate = DateTime.Now;

            _szqy = string.Empty;
            _jSYDWH = string.Empty;
            _gHXKZH = string.Empty;
            _zBRYJ = string.Empty;
            // FBBLL.SaveFBFA only replaces pre-2000 dates on the list items, not on this object,
            // so this default and the other date defaults below are the values kept unless a
            // caller sets them.
            _zBRYJRQ = DateTime.Now;
            _dLJGBH = string.Empty;
            _dLJGYJ = string.Empty;
            _dLJGLXR = string.Empty;
            _dLJGLXDH = string.Empty;
            _dLJGYJRQ = DateTime.Now;
            _cbbmbh = string.Empty;
            _jBR = string.Empty;
            _bz1 = string.Empty;
            _bz2 = DateTime.Now;
            _createUser = string.Empty;
            _lastUpdateTime = DateTime.Now;
            _zBDW = string.Empty;
            _wjmc = string.Empty;
            _wjdz = string.Empty;
        }
        #endregion
        #region Public Properities
        /// <summary>
        /// 文件地址
        /// </summary>
        public virtual string Wjdz
        {
            // Properties are virtual so NHibernate can subclass the entity for lazy-loading
            // proxies; each one only reads or writes its field.
            get { return _wjdz; }
            set { _wjdz = value; }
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
        /// 试桩编号
        /// </summary>
        public virtual string Sjbbh
        {
            get { return _sjbbh; }
            set { _sjbbh = value; }
        }

        /// <summary>
        /// 标计部编号
        /// </summary>
        public virtual string Bjbh
        {
            // FBBLL.SaveFBFA assigns the owning DMNBJ's Bjbh here before saving, so any value a
            // caller sets is replaced on that path.
            get { return _bjbh; }
            set { _bjbh = value; }
        }

        /// <summary>
        /// 发改委文号
        /// </summary>
        public virtual string FGWWH
        {
            get { return _fGWWH; }
            set { _fGWWH = value; }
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
        /// 工程地点
        /// </summary>
        public virtual string Gcdd
        {
            get { return _gcdd; }
            set { _gcdd = value; }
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
        /// 负责人
        /// </summary>
        public virtual string Fzr
        {
            get { return _fzr; }
            set { _fzr = value; }
        }

        /// <summary>
        /// 操作者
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
            // Overrides the State member declared by the base class and stores the value in this
            // class's own _state field.
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// 操作者帐号
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        /// <summary>
        /// 操作者名字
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
        /// <summary>
        /// 时限期限
        /// </summary>
        public virtual string Szqy
        {
            get { return _szqy; }
            set { _szqy = value; }
        }
        /// <summary>
        /// 建设运营期限
        /// </summary>
        public virtual string JSYDWH
        {
            get { return _jSYDWH; }
            set { _jSYDWH = value; }
        }
        /// <summary>
        /// 规划许可证号
        /// </summary>
        public virtual string GHXKZH
        {
            get { return _gHXKZH; }
            set { _gHXKZH = value; }
        }

        /// <summary>
        /// 监理意见
        /// </summary>
        public virtual string ZBRYJ
        {
            get { return _zBRYJ; }
            set { _zBRYJ = value; }
        }

        /// <summary>
        /// 监理意见日期
        /// </summary>
        public virtual DateTime ZBRYJRQ
        {
            get { return _zBRYJRQ; }
            set { _zBRYJRQ = value; }
        }

        /// <summary>
        /// 代理机构编号
        /// </summary>
        public virtual string DLJGBH
        {
            get { return _dLJGBH; }
            set { _dLJGBH = value; }
        }

        /// <summary>
        /// 代理机构意见
        /// </summary>
        public virtual string DLJGYJ
        {
            get { return _dLJGYJ; }
            set { _dLJGYJ = value; }
        }

        /// <summary>
        /// 代理机构联系人
        /// </summary>
        public virtual string DLJGLXR
        {
            get { return _dLJGLXR; }
            set { _dLJGLXR = value; }
        }

        /// <summary>
        /// 代理机构联系电话
        /// </summary>
        public virtual string DLJGLXDH
        {
            get { return _dLJGLXDH; }
            set { _dLJGLXDH = value; }
        }

        /// <summary>
        /// 代理机构意见日期
        /// </summary>
        public virtual DateTime DLJGYJRQ
        {
            get { return _dLJGYJRQ; }
            set { _dLJGYJRQ = value; }
        }

        /// <summary>
        /// 承办部门编号
        /// </summary>
        public virtual string Cbbmbh
        {
            get { return _cbbmbh; }
            set { _cbbmbh = value; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public virtual string JBR
        {
            get { return _jBR; }
            set { _jBR = value; }
        }
        /// <summary>
        /// 预留文本字段一
        /// </summary>
        public virtual string Bz1
        {
            get { return _bz1; }
            set { _bz1 = value; }
        }

        /// <summary>
        /// 预留日期字段二
        /// </summary>
        public virtual DateTime Bz2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            // Nothing in this class refreshes this value on change; it keeps the construction time
            // until something assigns it.
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// 招标单位
        /// </summary>
        public virtual string ZBDW
        {
            get { return _zBDW; }
            set { _zBDW = value; }
        }

        #endregion

        #region 对象的比较

        /// <summary>
        /// 重写从object继承的Equals方法
        /// </summary>
        public override bool Equals(object obj)
        {

            // The same reference is always equal, which skips the type and id checks.
            if (ReferenceEquals(this, obj)) return true;
            // Needs exactly the same runtime type, so an instance of a derived type never equals
            // this object through this overload, even when the ids match.
            if (obj == null || obj.GetType() != this.GetType()) return false;
            DMNFBFA other = (DMNFBFA)obj;
            // The cast has already succeeded, so other cannot be null here; the result rests only
            // on comparing this._id with other.Id.
            return (other != null && this._id == other.Id);
        }

        /// <summary>
        /// 重写从object继承的GetHashCode方法
        /// </summary>
        public override int GetHashCode()
        {
            // Starts at 57 and XORs it with 27, which always gives 34, so the result is 34 ^
            // _id.GetHashCode(); for example, an id hash of 0 gives 34, and an id hash of 34 gives
            // 0.
            int hashCode = 57;
            // The hash uses only _id, so objects that Equals treats as equal always share a hash
            // code.
            hashCode = 27 ^ hashCode ^ _id.GetHashCode();
            return hashCode;
        }

        #region IEquatable<DMNFBFA> 成员
        /// <summary>
        /// 强类型实现IEquatable<T>泛型接口
        /// </summary>
        public virtual bool Equals(DMNFBFA other)
        {
            // Unlike the object overload, this one does no runtime type check; any DMNFBFA,
            // including a derived instance, matches when its Id equals this._id.
            if (ReferenceEquals(other, this)) return true;
            return (other != null && this._id == other.Id);
        }
        #endregion
        #endregion
    }
}
