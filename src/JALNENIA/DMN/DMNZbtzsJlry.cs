/*
 * Stores one persistable row of six strings and one integer, exposed as virtual get/set properties
 * without validation. Equality and hashing are based only on the DMNBase identifier. The
 * constructor starts the strings empty and the count at zero, so no field is null on a new
 * instance.
 */
using System;
using NORTAVEL.DMN;
using System.Xml.Serialization;
using NHibernate.Proxy;

namespace JALNENIA.DMN
{
    ///<summary>
    ///招标通知书拟从事本工程的项目管理机构成员
    ///</summary>
    [Serializable]
    public class DMNZbtzsJlry : DMNBase, IEquatable<DMNZbtzsJlry>
    {
        private String _ggbh;
        private String _bdbh;
        private String _gw;
        private String _xm;
        private String _gwzsh;
        /// <summary>
        /// Rysl is a non-nullable Int32, so an unset count and an explicit zero look the same;
        /// negative values are accepted as well.
        /// </summary>
        private Int32 _rysl;
        private String _zc;


        public DMNZbtzsJlry(){
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _gw = string.Empty;
            _xm = string.Empty;
            _gwzsh = string.Empty;
            _rysl = 0;
            _zc = string.Empty;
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
        public virtual String Gw
        {
            get { return _gw; }
            set { _gw = value; }    // set accessor
        }
        public virtual String Xm
        {
            get { return _xm; }
            set { _xm = value; }    // set accessor
        }
        public virtual String Gwzsh
        {
            get { return _gwzsh; }
            set { _gwzsh = value; }    // set accessor
        }
        public virtual Int32 Rysl
        {
            get { return _rysl; }
            set { _rysl = value; }    // set accessor
        }
        public virtual String Zc
        {
            get { return _zc; }
            set { _zc = value; }    // set accessor
        }


        public override bool Equals(object obj) {
            if (this == obj) return true;
            // The exact GetType comparison makes any derived-type object unequal here even with a
            // matching Id.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            DMNZbtzsJlry castOther = (DMNZbtzsJlry)obj; 
            return (castOther != null) && (this._id == castOther.Id);
        } 
        
        public override int GetHashCode() {
            int hash = 57; 
            // Evaluates to 34 XOR the identifier's hash, since 27 ^ 57 = 34, and matches Equals by
            // depending on the identifier alone.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }

        #region IEquatable<DMNZbtzsJlry> Members

        /// <summary>
        /// There is no runtime type check here: any DMNZbtzsJlry or subclass instance with the same
        /// Id is equal.
        /// </summary>
        public virtual bool Equals(DMNZbtzsJlry other) {
        if (other == this) return true;
        return (other != null) && (this._id == other.Id);
        }
        #endregion
        #endregion

    }
}
