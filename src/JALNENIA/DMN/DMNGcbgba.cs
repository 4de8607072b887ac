/*
 * Holds one engineering-change filing record as a serializable entity: twelve private fields, each
 * exposed through a virtual get/set property with no checks, plus identity-based equality. The
 * constructor gives every field a starting value: text fields are empty, the two yes/no flags hold
 * "0", the two dates are null and the change count is 0. Equality and hashing ignore all of these
 * fields and use only the _id inherited from DMNBase, so two records with the same Id count as the
 * same record even when their contents differ.
 */
using System;
using System.Xml.Serialization;
using NORTAVEL.DMN;
using JALNENIA;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 工程变更备案表    
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DMNGcbgba))]
    public class DMNGcbgba : DMNBase, IEquatable<DMNGcbgba>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNGcbgba()
        {
            // Text fields start as empty strings rather than null, so a freshly built record can
            // be read without null checks.
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _bgje = string.Empty;
            _bgnr = string.Empty;
            // Both flags are stored as text, and a new record starts with "0" in each rather than
            // an empty string.
            _sflhhs = "0";
            _sflz = "0";
            _operater = string.Empty;
            // Dates stay null until assigned, which leaves them unrecorded on a new instance.
            _createTime = null;
            _tzdbh = string.Empty;
            _xmmc = string.Empty;
            _bgsj = null;
            _bgcs = 0;
        }


        #region 变量
        /// <summary>
        /// 工程编号
        /// </summary>
        private string _ggbh;
        /// <summary>
        /// 标段编号
        /// </summary>
        private string _bdbh;
        /// <summary>
        /// 一部份变更金额
        /// </summary>
        private string _bgje;
        /// <summary>
        /// 变更内容
        /// </summary>
        private string _bgnr;
        /// <summary>
        /// 是否合理化建议
        /// </summary>
        private string _sflhhs;
        /// <summary>
        /// 是否增加
        /// </summary>
        private string _sflz;
        /// <summary>
        /// 操作人
        /// </summary>
        private string _operater;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// 通知单编号
        /// </summary>
        private string _tzdbh;
        /// <summary>
        /// 项目名称
        /// </summary>
        private string _xmmc;
        /// <summary>
        /// 变更时间
        /// </summary>
        private DateTime? _bgsj;
        /// <summary>
        /// 变更次数
        /// </summary>
        private int _bgcs;
        #endregion
        #region 属性

        /// <summary>
        /// 工程编号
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
        /// 一部分变更金额
        /// </summary>
        public virtual string Bgje
        {
            // The amount is held as a string, so no numeric range or format is enforced by this
            // property.
            get { return _bgje; }
            set { _bgje = value; }
        }
        /// <summary>
        /// 变更内容
        /// </summary>
        public virtual string Bgnr
        {
            get { return _bgnr; }
            set { _bgnr = value; }
        }
        /// <summary>
        /// 是否合理化建议
        /// </summary>
        public virtual string Sflhhs
        {
            get { return _sflhhs; }
            set { _sflhhs = value; }
        }
        /// <summary>
        /// 是否增加
        /// </summary>
        public virtual string Sflz
        {
            get { return _sflz; }
            set { _sflz = value; }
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
        /// 创建时间
        /// </summary>
        public virtual DateTime? CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// 通知单编号
        /// </summary>
        public virtual string Tzdbh
        {
            get { return _tzdbh; }
            set { _tzdbh = value; }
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
        /// 变更时间
        /// </summary>
        public virtual DateTime? Bgsj
        {
            get { return _bgsj; }
            set { _bgsj = value; }
        }

        /// <summary>
        /// 变更次数
        /// </summary>
        public virtual int Bgcs
        {
            get { return _bgcs; }
            set { _bgcs = value; }
        }

        #endregion

        #region 用于比较的相等方法
        /// <summary>
        /// Matches only when obj has exactly the same runtime type, so an instance of a derived
        /// type never equals a plain DMNGcbgba here; after that check, only the Id decides.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if ((obj == null) || (obj.GetType() != GetType())) return false;
            DMNGcbgba other = (DMNGcbgba)obj;
            return other != null && _id == other.Id;
        }

        /// <summary>
        /// Combines two constants with the Id hash: 27 ^ 57 is 34, so the result is 34 XOR the hash
        /// of _id, and records with equal Ids always get equal codes, as both Equals overloads
        /// require.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Unlike the object overload, this one skips the exact-type check, so a derived instance
        /// with the same Id compares equal here.
        /// </summary>
        public virtual bool Equals(DMNGcbgba other)
        {
            if (ReferenceEquals(other, this)) return true;
            return other != null && _id == other.Id;
        }
        #endregion
    }
}
