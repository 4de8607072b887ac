/*
 * Represents one persistable record of ten string fields, each behind a virtual get/set property
 * with no validation. Equality and hashing depend solely on the identifier inherited from DMNBase.
 * The constructor sets every field to an empty string, so a new instance holds no nulls until a
 * setter assigns one. Two instances with the same identifier are equal no matter how their other
 * fields differ.
 */
using System;
using NORTAVEL.DMN;
using System.Xml.Serialization;
using NHibernate.Proxy;

namespace JALNENIA.DMN
{
    ///<summary>
    ///评标组长
    ///</summary>
    [Serializable]
    [XmlInclude(typeof(DMNPbzj))]
    public class DMNPbzj : DMNBase, IEquatable<DMNPbzj>
    {
        private String _ggbh;
        private String _bdbh;
        private String _zjxm;
        private String _sfzh;
        private String _zjh;
        private String _isap;
        private String _yhm;
        private String _mm;
        private String _pbxt;
        private String _pblb;


        public DMNPbzj(){
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _zjxm = string.Empty;
            _sfzh = string.Empty;
            _zjh = string.Empty;
            _isap = "";
            _yhm = string.Empty;
            _mm = string.Empty;
            _pbxt = string.Empty;
            _pblb = string.Empty;
        }



        #region Properties

        /// <summary>
        /// 招标公告编号
        /// </summary>
        public virtual String Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }    // set accessor
        }
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual String Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }    // set accessor
        }
        /// <summary>
        /// 专家姓名
        /// </summary>
        public virtual String Zjxm
        {
            get { return _zjxm; }
            set { _zjxm = value; }    // set accessor
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public virtual String Sfzh
        {
            get { return _sfzh; }
            set { _sfzh = value; }    // set accessor
        }
        /// <summary>
        /// 专家号
        /// </summary>
        public virtual String Zjh
        {
            get { return _zjh; }
            set { _zjh = value; }    // set accessor
        }
        /// <summary>
        /// Isap, Yhm, MM, Pbxt and Pblb, like the documented properties above, store whatever
        /// string they are given, null included.
        /// </summary>
        public virtual String Isap
        {
            get { return _isap; }
            set { _isap = value; }    // set accessor
        }
        public virtual String Yhm
        {
            get { return _yhm; }
            set { _yhm = value; }    // set accessor
        }
        public virtual String MM
        {
            get { return _mm; }
            set { _mm = value; }    // set accessor
        }
        public virtual String Pbxt
        {
            get { return _pbxt; }
            set { _pbxt = value; }    // set accessor
        }
        public virtual String Pblb
        {
            get { return _pblb; }
            set { _pblb = value; }    // set accessor
        }

        #endregion

        public override bool Equals(object obj) {
            if (this == obj) return true;
            // Only an object of exactly the same runtime type passes this check; a subclass
            // instance returns false even when its Id matches.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            DMNPbzj castOther = (DMNPbzj)obj; 
            return (castOther != null) && (this._id == castOther.Id);
        } 
        
        public override int GetHashCode() {
            int hash = 57; 
            // With the constants folded, 27 ^ 57 = 34, so the result is 34 XOR the identifier's
            // hash and stays equal for equal identifiers.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }

        #region IEquatable<DMNPbzj> Members

        /// <summary>
        /// This typed overload skips the exact-type check of Equals(object), so a derived instance
        /// with a matching Id is equal here though not through Equals(object).
        /// </summary>
        public virtual bool Equals(DMNPbzj other) {
        if (other == this) return true;
        return (other != null) && (this._id == other.Id);
        }
        #endregion

    }
}
