/*
 * Holds one record of six text fields (names and codes) with plain properties, on top of DMNBase,
 * which supplies the identifier. Every field starts as an empty string, and equality and hashing
 * look only at the inherited _id.
 */
using System;
using LZTools.Dal;
using NORTAVEL.DMN;


namespace JALNENIA.DMN
{
    /// <summary>
    ///实体类 DMN用于获得 开标但未上传 名单 的信息
    /// </summary>
    [System.Serializable]
    public class DMNV_cqtz_no : DMNBase, IEquatable<DMNV_cqtz_no>
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNV_cqtz_no()
        {
            _jsdw = string.Empty;
            _gsmc = string.Empty;
            _xmmc = string.Empty;
            _zbr = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
        }
        #endregion

        #region 属性
        /// <summary>
        /// The properties here are named Ggbh and Bdbh, capitalised unlike ggbh and bdbh in
        /// DMNJzsbg, so code that copies values between the two classes by property name must allow
        /// for the case difference.
        /// </summary>
        private string _jsdw;
        private string _gsmc;
        private string _xmmc;
        private string _zbr;
        private string _ggbh;
        private string _bdbh;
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
        /// 工程编码
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }
        /// <summary>
        /// 标段编码
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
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
            // An exact runtime type match is required, so a derived instance is never equal here,
            // even with the same Id.
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;

            DMNV_cqtz_no other = (DMNV_cqtz_no)obj;
            return (other != null) && _id == other.Id;
        }

        /// <summary>
        /// 获取对象本身哈希值
        /// </summary>
        /// <returns>哈希值</returns>
        public override int GetHashCode()
        {
            // The constant part folds to 34 (27 ^ 57), so the hash is 34 XOR the identifier's
            // hash.
            int hash = 57;
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// 比较两个对象是否相同
        /// </summary>
        /// <param name="other">另一个对象</param>
        /// <returns>true:相同</returns>
        public bool Equals(DMNV_cqtz_no other)
        {
            // This typed Equals is not virtual, unlike the other entity classes, so a derived type
            // cannot override it; it also skips the runtime type check done by Equals(object).
            if (other == this) return true;

            return (other != null) && _id == other.Id;
        }
        #endregion
    }
}
