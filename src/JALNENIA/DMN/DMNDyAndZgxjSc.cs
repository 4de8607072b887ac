/*
 * Holds a small serializable record with virtual properties over private fields and equality based
 * only on the Id inherited from DMNBase. The strings start empty, but the creation time is a
 * nullable date left unset, so callers must allow for a missing CreateDate.
 */
namespace JALNENIA.DMN
{
	using System;
	using System.Xml.Serialization;
    using NORTAVEL.DMN;

	/// <summary>
	/// Object representation for Class DMNDyAndZgxjSc
	/// </summary>
	[Serializable]
    [XmlInclude(typeof(DMNDyAndZgxjSc))]
	public class DMNDyAndZgxjSc : DMNBase, IEquatable<DMNDyAndZgxjSc>
	{
		#region Constructors

		public DMNDyAndZgxjSc()
		{
			// Unlike the string fields, _createDate starts as null rather than the current time,
			// so CreateDate stays null until a caller assigns it, and code reading its Value must
			// check HasValue first.
			_createDate = null;
			_createUser = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_state = string.Empty;
			_xmmc = string.Empty;
		}

		#endregion

		#region  Public Properties

        private string _xmmc;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmmc
        {
        	set{ _xmmc=value;}
        	get{return _xmmc;}
        }

        private string _createUser;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string CreateUser
        {
        	set{ _createUser=value;}
        	get{return _createUser;}
        }

        private System.DateTime? _createDate;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime? CreateDate
        {
        	set{ _createDate=value;}
        	get{return _createDate;}
        }

        private string _state;
        /// <summary>
        /// no memo
        /// </summary>
        public override string State
        {
        	set{ _state=value;}
        	get{return _state;}
        }

        private string _ggbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Ggbh
        {
        	set{ _ggbh=value;}
        	get{return _ggbh;}
        }

        private string _bdbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Bdbh
        {
        	set{ _bdbh=value;}
        	get{return _bdbh;}
        }

		#endregion

        #region Equals And HashCode
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            // The exact runtime type must match, so derived instances never compare equal through
            // this overload.
            if ((obj == null) || (obj.GetType() != GetType()))
                return false;

            DMNDyAndZgxjSc castObj = (DMNDyAndZgxjSc)obj;
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // Evaluates to 34 XOR the hash of _id, since 27 ^ 57 is 34; equal Ids therefore always
            // give equal hashes.
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }

        public virtual bool Equals(DMNDyAndZgxjSc other)
        {
            if (ReferenceEquals(other, this))
                return true;

            return (other != null) &&
                this._id == other.Id;
        }
        #endregion
	}
}
