/*
 * Holds one persistable record of thirteen string fields and two DateTime fields. Each field sits
 * behind a virtual get/set property that stores the value unchecked. Equality and hashing rest
 * only on the identifier inherited from DMNBase. The constructor fills every string with an empty
 * string and both dates with the current local time, so a new instance has no null fields until a
 * setter assigns one. Equals and GetHashCode both read the same _id, which keeps them consistent
 * for dictionaries and sets.
 */
using System;
using NHHelper;
using NORTAVEL.DMN;
using System.Xml.Serialization;

namespace JALNENIA.DMN {
    ///<summary>
    ///建筑信息发布密码管理
    ///</summary>
    [Serializable]
    public class DMNJZXFBMMGL : DMNBase, IEquatable<DMNJZXFBMMGL> {
        private String _yhlx;
        private String _yhbh;
        private String _yhxm;
        private String _sfzhm;
        private String _yddh;
        private String _dwbh;
        private String _szdw;
        private String _dwdh;
        private String _szmm;
        private DateTime _blrq;
        private String _operater;
        private String _state;
        private String _loginid;
        private String _loginname;
        private DateTime _createdate;


        public DMNJZXFBMMGL() {
            _yhlx = string.Empty;
            _yhbh = string.Empty;
            _yhxm = string.Empty;
            _sfzhm = string.Empty;
            _yddh = string.Empty;
            _dwbh = string.Empty;
            _szdw = string.Empty;
            _dwdh = string.Empty;
            _szmm = string.Empty;
            // Blrq and Createdate each read the clock separately, so they need not be identical,
            // and both describe construction time rather than when the record was saved.
            _blrq = DateTime.Now;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
        }



        #region Properties

        /// <summary>
        /// Every accessor is virtual and only reads or writes its field, so a runtime subclass can
        /// override any of them; no setter trims, validates or rejects null.
        /// </summary>
        public virtual String Yhlx {
            get { return _yhlx; }
            set { _yhlx = value; }    // set accessor
        }
        public virtual String Yhbh {
            get { return _yhbh; }
            set { _yhbh = value; }    // set accessor
        }
        public virtual String Yhxm {
            get { return _yhxm; }
            set { _yhxm = value; }    // set accessor
        }
        public virtual String Sfzhm {
            get { return _sfzhm; }
            set { _sfzhm = value; }    // set accessor
        }
        public virtual String Yddh {
            get { return _yddh; }
            set { _yddh = value; }    // set accessor
        }
        public virtual String Dwbh {
            get { return _dwbh; }
            set { _dwbh = value; }    // set accessor
        }
        public virtual String Szdw {
            get { return _szdw; }
            set { _szdw = value; }    // set accessor
        }
        public virtual String Dwdh {
            get { return _dwdh; }
            set { _dwdh = value; }    // set accessor
        }
        public virtual String Szmm {
            get { return _szmm; }
            set { _szmm = value; }    // set accessor
        }
        public virtual DateTime Blrq {
            get { return _blrq; }
            set { _blrq = value; }    // set accessor
        }
        public virtual String Operater {
            get { return _operater; }
            set { _operater = value; }    // set accessor
        }
        /// <summary>
        /// State overrides a DMNBase member, so code holding this object as DMNBase reads and
        /// writes this _state field.
        /// </summary>
        public override String State {
            get { return _state; }
            set { _state = value; }    // set accessor
        }
        public virtual String Loginid {
            get { return _loginid; }
            set { _loginid = value; }    // set accessor
        }
        public virtual String Loginname {
            get { return _loginname; }
            set { _loginname = value; }    // set accessor
        }
        public virtual DateTime Createdate {
            get { return _createdate; }
            set { _createdate = value; }    // set accessor
        }


        public override bool Equals(object obj) {
            if (this == obj) return true;
            // GetType must match exactly, so through this overload an instance of any derived type
            // is never equal to this one, even with the same identifier.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            DMNJZXFBMMGL castOther = (DMNJZXFBMMGL)obj;
            return (castOther != null) && (this._id == castOther.Id);
        }

        public override int GetHashCode() {
            int hash = 57;
            // 27 XOR 57 is 34, so the hash is 34 XOR the identifier's hash; equal identifiers give
            // equal hashes, as Equals requires.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }

        #region IEquatable<DMNJZXFBMMGL> Members

        /// <summary>
        /// Unlike Equals(object), this overload does no runtime type check, so a derived instance
        /// with the same identifier counts as equal here.
        /// </summary>
        public virtual bool Equals(DMNJZXFBMMGL other) {
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);
        }
        #endregion
        #endregion

    }
}
