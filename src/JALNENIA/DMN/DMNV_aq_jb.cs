/*
 * Declares four serializable records built on DMNBase, each a set of plain get/set properties with
 * no logic. Three of them start every string as empty. Those three judge equality and hashing by
 * the inherited _id and require the exact same runtime type in Equals(object). DMNV_qy_dljg
 * differs: its constructor sets nothing, so its strings start null, and its equality is object
 * identity that ignores _id.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
    [Serializable]
    public class DMNV_zgxj_no : DMNBase,IEquatable<DMNV_zgxj_no>
    {
        /// <summary>
        /// The backing fields are declared first and all of them are assigned in the constructor,
        /// so none is null on a fresh instance.
        /// </summary>
        private string _jsdw;
        private string _xmmc;
        private string _gsmc;
        private string _gcmc;
        private string _ggbh;
        private string _bdbh;
        private string _loginid;

        public DMNV_zgxj_no()
        {
            this._jsdw = string.Empty;
            this._xmmc = string.Empty;
            this._gsmc = string.Empty;
            this._gcmc = string.Empty;
            this._ggbh = string.Empty;
            this._bdbh = string.Empty;
            this._loginid = string.Empty;
        }
        #region Public Properties
        public virtual string   Jsdw {
            get {return _jsdw;} 
            set {_jsdw = value;}
        } 

        public virtual string   Xmmc {
            get {return _xmmc;} 
            set {_xmmc = value;}
        } 

        public virtual string   Gsmc {
            get {return _gsmc;} 
            set {_gsmc = value;}
        } 

        public virtual string   Gcmc {
            get {return _gcmc;} 
            set {_gcmc = value;}
        } 

        public virtual string   Ggbh {
            get {return _ggbh;} 
            set {_ggbh = value;}
        } 

        public virtual string   Bdbh {
            get {return _bdbh;} 
            set {_bdbh = value;}
        } 

        public virtual string   Loginid {
            get {return _loginid;} 
            set {_loginid = value;}
        } 

        #endregion

        #region Override Methods
        /// <summary>
        /// Equal only to another object of exactly this runtime type whose Id matches _id. The type
        /// check runs before the cast, so the cast cannot throw.
        /// </summary>
        public override bool Equals(object obj) {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNV_zgxj_no castObj = (DMNV_zgxj_no)obj; 
            return (castObj != null) && (this._id == castObj.Id);
        }

        /// <summary>
        /// Folding the constants gives 34 ^ the _id hash. For an id hash of 5, the result is 34 ^ 5
        /// = 39.
        /// </summary>
        public override int GetHashCode() {
            int hash = 57; 
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        #endregion

        /// <summary>
        /// Unlike the typed Equals of DMNBJ, this one is not virtual. It compares ids without the
        /// runtime type check, so a derived instance with a matching id is equal here.
        /// </summary>
        public bool Equals(DMNV_zgxj_no other)
        {
            if (other == this) return true;
            return ((other != null) && (this._id == other.Id));
        }
    }

    /// <summary>
    /// Follows the same pattern as DMNV_zgxj_no, with empty-string defaults and id-based equality.
    /// Zbr takes the place of Gcmc and Loginid.
    /// </summary>
    [Serializable]
    public class DMNV_zbtzs_no : DMNBase, IEquatable<DMNV_zbtzs_no>
    {
        private string _jsdw;
        private string _gsmc;
        private string _xmmc;
        private string _zbr;
        private string _ggbh;
        private string _bdbh;

        public DMNV_zbtzs_no()
        {
            this._jsdw = string.Empty;
            this._gsmc = string.Empty;
            this._xmmc = string.Empty;
            this._zbr = string.Empty;
            this._ggbh = string.Empty;
            this._bdbh = string.Empty;
        }
        #region Public Properties
        public virtual string Jsdw {
            get {return _jsdw;} 
            set {_jsdw = value;}
        } 

        public virtual string Gsmc {
            get {return _gsmc;} 
            set {_gsmc = value;}
        } 

        public virtual string Xmmc {
            get {return _xmmc;} 
            set {_xmmc = value;}
        } 

        public virtual string Zbr {
            get {return _zbr;} 
            set {_zbr = value;}
        } 

        public virtual string Ggbh {
            get {return _ggbh;} 
            set {_ggbh = value;}
        } 

        public virtual string Bdbh {
            get {return _bdbh;} 
            set {_bdbh = value;}
        } 

        #endregion

        #region Override Methods
        /// <summary>
        /// Comparing with null or with another class returns false before any cast. Otherwise only
        /// the ids decide.
        /// </summary>
        public override bool Equals(object obj) {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNV_zbtzs_no castObj = (DMNV_zbtzs_no)obj; 
            return (castObj != null) && (this._id == castObj.Id);
        }

        /// <summary>
        /// Uses nothing but _id, so changing any other property leaves the hash unchanged.
        /// </summary>
        public override int GetHashCode() {
            int hash = 57; 
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        #endregion

        /// <summary>
        /// A typed comparison by id only, without the runtime type check.
        /// </summary>
        public bool Equals(DMNV_zbtzs_no other)
        {
           
            if (other == this) return true;
            return ((other != null) && (this._id == other.Id));
        }
    }

    #region DMNV_qy_dljg
    /// <summary>
    /// 企业代理机构
    /// </summary>
    [Serializable]
    public class DMNV_qy_dljg : NORTAVEL.DMN.DMNBase, IEquatable<DMNV_qy_dljg>
    {
        #region Constructors
        /// <summary>
        /// Sets no fields, so every string property reads null until assigned. The other records in
        /// this file start their strings empty.
        /// </summary>
        public DMNV_qy_dljg()
        {
        }
        #endregion

        #region Public Properties
        private string _dldz;
        public string Dldz
        {
            get { return _dldz; }
            set { _dldz = value; }
        }
        private string _lxr;
        public string Lxr
        {
            get { return _lxr; }
            set { _lxr = value; }
        }
        private string _lxdh;
        public string Lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        private string _frxm;
        public string Frxm
        {
            get { return _frxm; }
            set { _frxm = value; }
        }
        private string _yb;
        public string Yb
        {
            get { return _yb; }
            set { _yb = value; }
        }
        private string _yj;
        public string Yj
        {
            get { return _yj; }
            set { _yj = value; }
        }
        private string _qyxxdz;
        public string Qyxxdz
        {
            get { return _qyxxdz; }
            set { _qyxxdz = value; }
        }
        private string _cz;
        public string Cz
        {
            get { return _cz; }
            set { _cz = value; }
        }
        /// <summary>
        /// Yb1 reads and writes the same _yb field as Yb, so setting either one changes both. Yb1
        /// has no storage of its own.
        /// </summary>
        public string Yb1
        {
            get { return _yb; }
            set { _yb = value; }
        }
        private string _zzzsbh;
        public string Zzzsbh
        {
            get { return _zzzsbh; }
            set { _zzzsbh = value; }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Equality is identity. Two instances holding the same data, or the same _id, are equal
        /// only if they are the same object.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        /// <summary>
        /// A constant stays consistent with identity-based Equals. Every instance shares one hash
        /// value, so hashed collections tell them apart only through Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        #endregion

        #region IEquatable<DMNV_qy_dljg> Members

        /// <summary>
        /// Returns true only when other == this holds. Any other argument gives false, and no
        /// property or _id is examined.
        /// </summary>
        public virtual bool Equals(DMNV_qy_dljg other)
        {
            if (other == this) return true;
            return false;
        }

        #endregion

    }
    #endregion

    /// <summary>
    /// Has the same fields and behaviour as DMNV_zbtzs_no. Because it is a separate type, instances
    /// of the two never compare equal through Equals(object).
    /// </summary>
    [Serializable]
    public class DMNV_jnbzj_no : DMNBase, IEquatable<DMNV_jnbzj_no>
    {
        private string _jsdw;
        private string _gsmc;
        private string _xmmc;
        private string _zbr;
        private string _ggbh;
        private string _bdbh;

        public DMNV_jnbzj_no()
        {
            this._jsdw = string.Empty;
            this._gsmc = string.Empty;
            this._xmmc = string.Empty;
            this._zbr = string.Empty;
            this._ggbh = string.Empty;
            this._bdbh = string.Empty;
        }
        #region Public Properties
        public virtual string Jsdw {
            get {return _jsdw;} 
            set {_jsdw = value;}
        } 

        public virtual string Gsmc {
            get {return _gsmc;} 
            set {_gsmc = value;}
        } 

        public virtual string Xmmc {
            get {return _xmmc;} 
            set {_xmmc = value;}
        } 

        public virtual string Zbr {
            get {return _zbr;} 
            set {_zbr = value;}
        } 

        public virtual string Ggbh {
            get {return _ggbh;} 
            set {_ggbh = value;}
        } 

        public virtual string Bdbh {
            get {return _bdbh;} 
            set {_bdbh = value;}
        } 

        #endregion

        #region Override Methods
        /// <summary>
        /// The exact runtime type plus a matching _id decides equality.
        /// </summary>
        public override bool Equals(object obj) {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNV_jnbzj_no castObj = (DMNV_jnbzj_no)obj; 
            return (castObj != null) && (this._id == castObj.Id);
        }

        /// <summary>
        /// The result is 34 XOR the _id hash, since 27 ^ 57 is 34.
        /// </summary>
        public override int GetHashCode() {
            int hash = 57; 
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        #endregion

        /// <summary>
        /// Compares only ids, with no runtime type check.
        /// </summary>
        public bool Equals(DMNV_jnbzj_no other)
        {
            
            if (other == this) return true;
            return ((other != null) && (this._id == other.Id));
        }
    }
}
