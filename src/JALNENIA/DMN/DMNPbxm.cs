/*
 * Holds one project record with section identifiers, an evaluation time window and an evaluation
 * category as a serializable entity: seven private fields behind plain virtual get/set properties,
 * plus equality based only on the inherited _id. The constructor sets the five text fields to
 * empty strings and the start and end times to null. Two instances with the same Id are treated as
 * the same record whatever their other values.
 */
using System;
using System.Xml.Serialization;
using NORTAVEL.DMN;
using JALNENIA;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 项目班子模型
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DMNPbxm))]
    public class DMNPbxm : DMNBase, IEquatable<DMNPbxm>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNPbxm()
        {
            _xmmc = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _bdbm = string.Empty;
            // Start and end times are nullable and begin unset; nothing here checks that the end
            // falls after the start.
            _pbkssj = null;
            _pbjssj = null;
            _pblb = string.Empty;
        }

        #region 变量
        /// <summary>
        /// 项目名称
        /// </summary>
        private string _xmmc;
        /// <summary>
        /// 工程编号
        /// </summary>
        private string _ggbh;
        /// <summary>
        /// 标段编号
        /// </summary>
        private string _bdbh;
        /// <summary>
        /// 标段编码
        /// </summary>
        private string _bdbm;
        /// <summary>
        /// 评标开始时间
        /// </summary>
        private DateTime? _pbkssj;
        /// <summary>
        /// 评标结束时间
        /// </summary>
        private DateTime? _pbjssj;
        /// <summary>
        /// 评标类别
        /// </summary>
        private string _pblb;
        #endregion
        #region 属性

        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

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
        /// 标段编码
        /// </summary>
        public virtual string Bdbm
        {
            get { return _bdbm; }
            set { _bdbm = value; }
        }

        /// <summary>
        /// 评标开始时间
        /// </summary>
        public virtual DateTime? Pbkssj
        {
            get { return _pbkssj; }
            set { _pbkssj = value; }
        }
        /// <summary>
        /// 评标结束时间
        /// </summary>
        public virtual DateTime? PbJssj
        {
            get { return _pbjssj; }
            set { _pbjssj = value; }
        }
        /// <summary>
        /// 评标类别
        /// </summary>
        public virtual string Pblb
        {
            get { return _pblb; }
            set { _pblb = value; }
        }
        #endregion

        #region 用于比较的相等方法
        /// <summary>
        /// Returns false for null or for any object whose runtime type differs, derived types
        /// included; otherwise it compares only the Id.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if ((obj == null) || (obj.GetType() != GetType())) return false;
            DMNPbxm other = (DMNPbxm)obj;
            return other != null && _id == other.Id;
        }

        /// <summary>
        /// XORs 27, 57 and the Id hash, which reduces to 34 ^ _id.GetHashCode(); records with equal
        /// Ids therefore share a hash code, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
            return result;
        }

        /// <summary>
        /// Typed overload without the exact-type test: a derived instance with a matching Id is
        /// equal here even though Equals(object) returns false for it.
        /// </summary>
        public virtual bool Equals(DMNPbxm other)
        {
            if (ReferenceEquals(other, this)) return true;
            return other != null && _id == other.Id;
        }
        #endregion
    }
}
