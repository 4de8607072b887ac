/*
 * Holds one record of string and date fields, with plain get/set properties over private fields,
 * on top of DMNBase, which supplies the identifier. The constructor gives every field a non-null
 * start value. Identity depends only on the inherited _id: both Equals overloads compare Id, and
 * GetHashCode mixes _id's hash with a constant, so two instances with equal Id hash alike and
 * compare equal whatever their other fields hold.
 */
using System;
using LZTools.Dal;
using NORTAVEL.DMN;


namespace JALNENIA.DMN
{
    /// <summary>
    ///DMNJzsbg 业务实体类
    /// </summary>
    [System.Serializable]
    public class DMNJzsbg : DMNBase, IEquatable<DMNJzsbg>
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNJzsbg()
        {
            // Every string field starts as an empty string rather than null, so callers can
            // concatenate or compare properties of a fresh instance without null checks.
            _xmmc = string.Empty;
            _jsdw = string.Empty;
            _jsdwbh = string.Empty;
            _sgdw = string.Empty;
            _sgdwbh = string.Empty;
            _yjzs = string.Empty;
            _yjzszzdj = string.Empty;
            _xjzs = string.Empty;
            _xjzszzdj = string.Empty;
            _bgyy = string.Empty;
            // Both DateTime fields take the current local time, but DateTime.Now is read twice, so
            // the two values may differ by a few ticks.
            _xzcjKssj = DateTime.Now;
            _xzcjJssj = DateTime.Now;
            _jsdwyj = string.Empty;
            _zbbdh = string.Empty;
            _zbbcz = string.Empty;
            _jbr = string.Empty;
            // Unlike XzcjKssj and XzcjJssj, these two time fields and Barq are plain strings, and
            // this class does no parsing or format checking on them.
            _gskssj = string.Empty;
            _gsjssj = string.Empty;
            _barq = string.Empty;
            _bz = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _yjzsbh = string.Empty;
            _xjzsbh = string.Empty;
            _bmbh = string.Empty;
            // A new record starts with state "0", which the State property reads and writes.
            _state = "0";
        }
        #endregion

        #region 属性
        private string _xmmc;
        private string _jsdw;
        private string _jsdwbh;
        private string _sgdw;
        private string _sgdwbh;
        private string _yjzs;
        private string _yjzszzdj;
        private string _xjzs;
        private string _xjzszzdj;
        private string _bgyy;
        /// <summary>
        /// These two are the only DateTime fields; all others are strings.
        /// </summary>
        private DateTime _xzcjKssj;
        private DateTime _xzcjJssj;
        private string _jsdwyj;
        private string _zbbdh;
        private string _zbbcz;
        private string _jbr;
        private string _gskssj;
        private string _gsjssj;
        private string _barq;
        private string _bz;
        /// <summary>
        /// The properties over _ggbh and _bdbh are named ggbh and bdbh, starting lowercase unlike
        /// the others, so code that finds properties by exact, case-sensitive name must use that
        /// spelling.
        /// </summary>
        private string _ggbh;
        private string _bdbh;
        private string _yjzsbh;
        private string _xjzsbh;
        /// <summary>
        /// _bmbh backs Bmbh and is separate from _bdbh, so setting one leaves the other unchanged.
        /// </summary>
        private string _bmbh;
        private string _state;

        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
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
        /// 建设单位编号
        /// </summary>
        public virtual string Jsdwbh
        {
            get { return _jsdwbh; }
            set { _jsdwbh = value; }
        }
        /// <summary>
        /// 施工单位
        /// </summary>
        public virtual string Sgdw
        {
            get { return _sgdw; }
            set { _sgdw = value; }
        }
        /// <summary>
        /// 施工单位编号
        /// </summary>
        public virtual string Sgdwbh
        {
            get { return _sgdwbh; }
            set { _sgdwbh = value; }
        }
        /// <summary>
        /// 原基准桩
        /// </summary>
        public virtual string Yjzs
        {
            get { return _yjzs; }
            set { _yjzs = value; }
        }
        /// <summary>
        /// 原基准桩证
        /// </summary>
        public virtual string Yjzszzdj
        {
            get { return _yjzszzdj; }
            set { _yjzszzdj = value; }
        }
        /// <summary>
        /// 现基准桩
        /// </summary>
        public virtual string Xjzs
        {
            get { return _xjzs; }
            set { _xjzs = value; }
        }
        /// <summary>
        /// 现基准桩证
        /// </summary>
        public virtual string Xjzszzdj
        {
            get { return _xjzszzdj; }
            set { _xjzszzdj = value; }
        }
        /// <summary>
        /// 变更原因
        /// </summary>
        public virtual string Bgyy
        {
            get { return _bgyy; }
            set { _bgyy = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime XzcjKssj
        {
            get { return _xzcjKssj; }
            set { _xzcjKssj = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime XzcjJssj
        {
            get { return _xzcjJssj; }
            set { _xzcjJssj = value; }
        }
        /// <summary>
        /// 建设单位意见
        /// </summary>
        public virtual string Jsdwyj
        {
            get { return _jsdwyj; }
            set { _jsdwyj = value; }
        }
        /// <summary>
        /// 载波车编号
        /// </summary>
        public virtual string Zbbdh
        {
            get { return _zbbdh; }
            set { _zbbdh = value; }
        }
        /// <summary>
        /// 载波车车主
        /// </summary>
        public virtual string Zbbcz
        {
            get { return _zbbcz; }
            set { _zbbcz = value; }
        }
        /// <summary>
        /// 经办人
        /// </summary>
        public virtual string Jbr
        {
            get { return _jbr; }
            set { _jbr = value; }
        }
        /// <summary>
        /// 观察开始时间
        /// </summary>
        public virtual string Gskssj
        {
            get { return _gskssj; }
            set { _gskssj = value; }
        }
        /// <summary>
        /// 观察结束时间
        /// </summary>
        public virtual string Gsjssj
        {
            get { return _gsjssj; }
            set { _gsjssj = value; }
        }
        /// <summary>
        /// 变化日期
        /// </summary>
        public virtual string Barq
        {
            get { return _barq; }
            set { _barq = value; }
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
        /// 工地标识
        /// </summary>
        public virtual string ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }
        /// <summary>
        /// 标段标识
        /// </summary>
        public virtual string bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }
        /// <summary>
        /// 原基准桩编号
        /// </summary>
        public virtual string Yjzsbh
        {
            get { return _yjzsbh; }
            set { _yjzsbh = value; }
        }
        /// <summary>
        /// 现基准桩编号
        /// </summary>
        public virtual string Xjzsbh
        {
            get { return _xjzsbh; }
            set { _xjzsbh = value; }
        }
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bmbh
        {
            get { return _bmbh; }
            set { _bmbh = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // This property overrides the base State, so code holding the object as a DMNBase
            // still reads and writes _state here.
            get { return _state; }
            set { _state = value; }
        }
        #endregion

        #region 比较
        /// <summary>
        /// 比较两个对象是否相同
        /// </summary>
        /// <param name="obj">另一个对象</param>
        /// <returns>true:相同</returns>
        public override bool Equals(object obj)
        {
            // The reference-identity check comes first. The runtime types must then match exactly,
            // so an instance of a derived type never equals a DMNJzsbg here, even with the same
            // Id.
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;

            DMNJzsbg other = (DMNJzsbg)obj;
            // Equality rests only on the inherited identifier, so two records with different field
            // values but the same Id are equal.
            return (other != null) && _id == other.Id;
        }
        /// <summary>
        /// 获取对象本身哈希值
        /// </summary>
        /// <returns>哈希值</returns>
        public override int GetHashCode()
        {
            // 27 ^ 57 is the constant 34 (011011 ^ 111001 = 100010), so the result is 34 XOR the
            // identifier's hash; equal Ids therefore give equal hashes, as Equals requires.
            int hash = 57;
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// 比较两个对象是否相同
        /// </summary>
        /// <param name="other">另一个对象</param>
        /// <returns>true:相同</returns>
        public virtual bool Equals(DMNJzsbg other)
        {
            // Unlike Equals(object), this overload checks no runtime type, so a derived instance
            // with the same Id compares equal through it.
            if (other == this) return true;

            return (other != null) && _id == other.Id;
        }
        #endregion
    }
}
