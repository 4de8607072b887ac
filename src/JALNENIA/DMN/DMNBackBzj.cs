/*
 * Holds one record as a serializable object whose read/write virtual properties each sit over
 * their own private field, with equality based on identity. The constructor gives most string
 * fields an empty string and stamps both timestamps with the local clock, so a fresh object can be
 * read without null checks on those fields. Equality and hashing look only at the identifier
 * inherited from DMNBase, so two objects with different property values but the same Id count as
 * the same record.
 */
namespace JALNENIA.DMN
{
	using System;
	using System.Xml.Serialization;
    using NORTAVEL.DMN;

	/// <summary>
	/// Object representation for Class DMNBackBzj
	/// </summary>
	[Serializable]
    [XmlInclude(typeof(DMNBackBzj))]
	public class DMNBackBzj : DMNBase, IEquatable<DMNBackBzj>
	{
		#region Constructors

		/// <summary>
		/// Two fields are not set here and keep their type defaults: _thje starts null and _thsj
		/// starts at default(DateTime), so Thje and Thsj need explicit values before they mean
		/// anything.
		/// </summary>
		public DMNBackBzj()
		{
			_sjbbh = string.Empty;
			_qymc = string.Empty;
			_qybh = string.Empty;
			_bACK = string.Empty;
			_createUser = string.Empty;
			_operater = string.Empty;
			_state = string.Empty;
			_loginid = string.Empty;
			_loginname = string.Empty;
			// DateTime.Now reads the local clock on each call, so _lastUpdateTime and _createdate
			// on the same new object can differ by a few ticks.
			_lastUpdateTime = DateTime.Now;
			_createdate = DateTime.Now;
			_bzjbh = string.Empty;
			_isNdbzj = string.Empty;
			_xmmc = string.Empty;
			_bdbh = string.Empty;
			_ggbh = string.Empty;
		}

		#endregion

		#region  Public Properties

        private string _sjbbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Sjbbh
        {
        	set{ _sjbbh=value;}
        	get{return _sjbbh;}
        }

        private string _qymc;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qymc
        {
        	set{ _qymc=value;}
        	get{return _qymc;}
        }

        private string _qybh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qybh
        {
        	set{ _qybh=value;}
        	get{return _qybh;}
        }

        private string _thje;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Thje
        {
        	set{ _thje=value;}
        	get{return _thje;}
        }

        private System.DateTime _thsj;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime Thsj
        {
        	set{ _thsj=value;}
        	get{return _thsj;}
        }

        /// <summary>
        /// The public property over this field is named BZ, so serializers and any mapping that
        /// works from property names see BZ, not a name derived from the field.
        /// </summary>
        private string _bACK;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string BZ
        {
        	set{ _bACK=value;}
        	get{return _bACK;}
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

        private string _operater;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Operater
        {
        	set{ _operater=value;}
        	get{return _operater;}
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

        private string _loginid;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Loginid
        {
        	set{ _loginid=value;}
        	get{return _loginid;}
        }

        private string _loginname;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Loginname
        {
        	set{ _loginname=value;}
        	get{return _loginname;}
        }

        private System.DateTime _lastUpdateTime;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime LastUpdateTime
        {
        	set{ _lastUpdateTime=value;}
        	get{return _lastUpdateTime;}
        }

        private System.DateTime _createdate;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime Createdate
        {
        	set{ _createdate=value;}
        	get{return _createdate;}
        }

        private string _bzjbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Bzjbh
        {
        	set{ _bzjbh=value;}
        	get{return _bzjbh;}
        }

        private string _isNdbzj;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string IsNdbzj
        {
        	set{ _isNdbzj=value;}
        	get{return _isNdbzj;}
        }

        private string _xmmc;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmmc
        {
        	set{ _xmmc=value;}
        	get{return _xmmc;}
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

        private string _ggbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Ggbh
        {
        	set{ _ggbh=value;}
        	get{return _ggbh;}
        }
		#endregion

        #region Equals And HashCode
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            // The exact runtime type must match, so an instance of a class derived from DMNBackBzj
            // never equals a plain DMNBackBzj through this overload, even with the same Id.
            if ((obj == null) || (obj.GetType() != GetType()))
                return false;

            DMNBackBzj castObj = (DMNBackBzj)obj;
            // Only the inherited identifier is compared and every property of this class is
            // ignored, so two objects with the same Id and different Qybh values are equal.
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // 27 ^ 57 is 34, so the result is 34 XOR the hash of _id; because the constant is the
            // same for every instance, equal _id values give equal hashes, which keeps this
            // consistent with Equals.
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Unlike Equals(object), this overload does not compare runtime types, so a derived
        /// instance with the same Id counts as equal here; it compares this object's _id field with
        /// the other object's Id property.
        /// </summary>
        public virtual bool Equals(DMNBackBzj other)
        {
            if (ReferenceEquals(other, this))
                return true;

            return (other != null) &&
                this._id == other.Id;
        }
        #endregion
	}
}
