/*
 * A serializable record, derived from DMNBase, made of text codes, names, a state string and two
 * dates; each property is a plain virtual get/set over its own field. The constructor sets all the
 * string fields declared here to empty strings and both dates to the current time. The identifier
 * used for equality comes from the base class and is not set here. Equality and hashing depend
 * only on that identifier, so records with the same Id count as one item whatever else they hold.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 市企业信息登记表单类
    /// </summary>
    [Serializable]
    public class DMNZJFB_QYInfo : DMNBase, IEquatable<DMNZJFB_QYInfo>
    {
        #region 构造函数列表

        public DMNZJFB_QYInfo()
        {
            // A new instance's strings are empty rather than null, so callers can read them
            // without a null check until a setter stores null.
            this._ggbh = string.Empty;
            this._bdbh = string.Empty;
            this._bjbh = string.Empty;
            this._xmmc = string.Empty;
            this._ggbm = string.Empty;
            this._bdbm = string.Empty;
            this._qybh = string.Empty;
            this._qymc = string.Empty;
            this._xmjlbh = string.Empty;
            this._xmjlxm = string.Empty;
            this._createUser = string.Empty;
            // Createdate and LastUpdateDateTime each read the clock on their own, so on a new
            // instance they may differ slightly.
            this._createdate = DateTime.Now;
            this._lastUpdate = string.Empty;
            this._lastUpdateDateTime = DateTime.Now;
            this._state = string.Empty;
            this._operater = string.Empty;
        }




        #endregion 构造函数

        #region 属性列表

        private string _ggbh;
        private string _bdbh;
        private string _bjbh;
        private string _xmmc;
        private string _ggbm;
        private string _bdbm;
        private string _qybh;
        private string _qymc;
        private string _xmjlbh;
        private string _xmjlxm;

        private string _createUser;

        private DateTime _createdate;
        private string _lastUpdate;

        private DateTime _lastUpdateDateTime;
        private string _state;

        private string _operater;//被选中的人员标志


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
        /// 项目编号
        /// </summary>
        public virtual string Bjbh
        {
            get { return _bjbh; }
            set { _bjbh = value; }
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
        /// 公告编码
        /// </summary>
        public virtual string Ggbm
        {
            get { return _ggbm; }
            set { _ggbm = value; }
        }

        /// <summary>
        /// 标段编码
        /// </summary>
        public virtual string Bdbm
        {
            get { return _bdbm; }
            set { _bdbm = value; }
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
        /// 企业名称
        /// </summary>
        public virtual string Qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }

        /// <summary>
        /// /项目经理编号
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
        /// 创建人用户名
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// 有效性标志
        /// </summary>
        public virtual string LastUpdate
        {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public virtual DateTime LastUpdateDateTime
        {
            get { return _lastUpdateDateTime; }
            set { _lastUpdateDateTime = value; }
        }
        /// <summary>
        /// 登记状态
        /// </summary>
        public override string State
        {
            // State overrides the DMNBase property, so code that holds this object as a DMNBase
            // reads and writes _state here.
            get { return _state; }
            set { _state = value; }
        }

        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }



        #endregion

        #region IEquatable<DMNZJFB_QYInfo> 成员

        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // The runtime types must match exactly, so a subclass instance is never equal here,
            // although the typed Equals below would compare it by Id alone.
            if (obj == null || obj.GetType() != this.GetType()) return false;
            DMNZJFB_QYInfo other = (DMNZJFB_QYInfo)obj;
            if (other == null) return false;
            // Only Id decides equality; every other field, State included, is ignored, so two
            // records with the same Id but different contents are equal.
            return this.Id == other.Id;
        }

        public override int GetHashCode()
        {
            //每个元素主键
            int hashCode = 57;
            // 27 ^ 57 is 34, so the hash is 34 XOR the hash of _id. It reads the base field _id
            // while both Equals methods read the Id property, so the two must stay backed by the
            // same value for equal records to hash alike.
            hashCode = 27 ^ hashCode ^ _id.GetHashCode();
            return hashCode;
        }


        /// <summary>
        /// This typed overload is picked by IEquatable-aware callers and has no runtime-type check.
        /// </summary>
        public virtual bool Equals(DMNZJFB_QYInfo other)
        {
            if (other == this) return true;
            if (other == null) return false;
            return this.Id == other.Id;
        }

        #endregion
    }
}
