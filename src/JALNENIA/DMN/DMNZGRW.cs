/*
 * A serializable record, derived from DMNBase, made of string codes and three date fields; each
 * property is a plain virtual get/set over its own private field, with no checks. The constructor
 * gives every string field an empty string and every date the current time, so a new instance
 * holds no nulls. Both Equals overloads and GetHashCode look only at Rwbh. Two records with the
 * same Rwbh therefore count as the same item in comparisons and hashed collections, whatever their
 * other fields hold.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 质监任务类
    /// </summary>
    [Serializable]
    public class DMNZGRW : DMNBase, IEquatable<DMNZGRW>
    {
        #region 构造函数
        /*****************系统所需构造函数*****************/
        public DMNZGRW()
        {
            // Every string starts empty rather than null, so getters return non-null values until
            // a setter stores null; GetHashCode relies on this for _rwbh.
            this._sjbbh = string.Empty;
            this._xmbh = string.Empty;
            this._ggbh = string.Empty;
            this._bdbh = string.Empty;
            this._ysbh = string.Empty;
            this._rwbh = string.Empty;
            this._tBDWBH = string.Empty;
            this._pMBH = string.Empty;
            this._rWJG = string.Empty;
            this._pM = string.Empty;
            this._bz1 = string.Empty;
            // DateTime.Now is read separately for each of the three date fields, so on a new
            // instance they can differ by a few ticks.
            this._bz2 = DateTime.Now;
            this._createUser = string.Empty;
            this._createTimer = DateTime.Now;
            this._lastUpdateUser = string.Empty;
            this._lastUpdateTime = DateTime.Now;
        }

        #endregion 构造函数

        #region 属性列表
        private string _sjbbh;
        private string _xmbh;
        private string _ggbh;
        private string _bdbh;
        private string _ysbh;
        /// <summary>
        /// _rwbh is the only field that equality and hashing read.
        /// </summary>
        private string _rwbh;
        private string _tBDWBH;
        private string _pMBH;
        private string _rWJG;
        private string _pM;

        private string _bz1;
        private DateTime _bz2;

        private string _createUser;
        private DateTime _createTimer;
        private string _lastUpdateUser;
        private DateTime _lastUpdateTime;
        /// <summary>
        /// 施工图设计编号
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
        /// 验收编号
        /// </summary>
        public virtual string Ysbh
        {
            get { return _ysbh; }
            set { _ysbh = value; }
        }
        /// <summary>
        /// 任务编号
        /// </summary>
        public virtual string Rwbh
        {
            get { return _rwbh; }
            // Changing Rwbh on an instance already stored in a hashed collection changes its hash
            // code, and the collection can no longer find it.
            set { _rwbh = value; }
        }
        /// <summary>
        /// 图报单位编号
        /// </summary>
        public virtual string TBDWBH
        {
            get { return _tBDWBH; }
            set { _tBDWBH = value; }
        }
        /// <summary>
        /// 评审编号
        /// </summary>
        public virtual string PMBH
        {
            get { return _pMBH; }
            set { _pMBH = value; }
        }
        /// <summary>
        /// 任务结果
        /// </summary>
        public virtual string RWJG
        {
            get { return _rWJG; }
            set { _rWJG = value; }
        }
        /// <summary>
        /// 任务类型
        /// </summary>
        public virtual string PM
        {
            get { return _pM; }
            set { _pM = value; }
        }
        /// <summary>
        /// 备用字段
        /// </summary>
        public virtual string Bz1
        {
            get { return _bz1; }
            set { _bz1 = value; }
        }
        /// <summary>
        /// 备用日期字段
        /// </summary>
        public virtual DateTime Bz2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateTimer
        {
            get { return _createTimer; }
            set { _createTimer = value; }
        }
        /// <summary>
        /// 最后更新用户
        /// </summary>
        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        #endregion

        #region 重写 Equals 和 GetHashCode 成员

        public override bool Equals(object obj)
        {
            // Here obj is typed as object, so this is a reference comparison: a quick exit for the
            // same instance.
            if (this == obj) return true;
            // The runtime types must match exactly, so a subclass instance never equals a DMNZGRW
            // here even with the same Rwbh; the typed Equals below has no such check.
            if (obj == null || obj.GetType() != this.GetType()) return false;
            DMNZGRW other = (DMNZGRW)obj;
            if (other == null) return false;
            // Only Rwbh is compared, by string value. Records that share Rwbh but differ elsewhere
            // are equal, and so are two new instances whose Rwbh has not been set.
            return this.Rwbh == other.Rwbh;
        }

        public override int GetHashCode()
        {
            //每个元素主键
            int hashCode = 57;
            // 27 ^ 57 is 34, so the hash is 34 XOR the string hash of _rwbh, and equal Rwbh values
            // give equal hashes. _rwbh must not be null here, or the call throws.
            hashCode = 27 ^ hashCode ^ _rwbh.GetHashCode();
            return hashCode;
        }




        #endregion

        #region IEquatable<DMNZGRW> 成员

        /// <summary>
        /// This is the typed overload that IEquatable-aware callers such as generic collections
        /// use; it compares Rwbh without checking the runtime type.
        /// </summary>
        public virtual bool Equals(DMNZGRW other)
        {
            if (other == this) return true;
            if (other == null) return false;
            return this.Rwbh == other.Rwbh;
        }
        #endregion
    }
}
