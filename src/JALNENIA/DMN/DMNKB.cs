/*
 * Holds a serializable record of string and DateTime properties, each a direct get/set over a
 * private field. Equality and hashing are decided only by the _id inherited from DMNBase. The
 * constructor replaces every null default with an empty string or the current local time.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN {
    [Serializable]
    public class DMNKB : DMNBase, IEquatable<DMNKB>
    {
        #region Constructors
        /// <summary>
        /// Each DateTime field makes its own DateTime.Now call, so the fields can differ by a few
        /// ticks and none starts at DateTime.MinValue.
        /// </summary>
        public DMNKB()
	    {
            this._sjbbh = string.Empty;
			this._xmbh = string.Empty ;
			this._ggbh = string.Empty;
			this._bdbh = string.Empty;
			this._kBRQ = System.DateTime.Now;
			this._bz1 = string.Empty;
			this._bz2 = System.DateTime.Now;
			this._createUser = string.Empty;
			this._createTimer = System.DateTime.Now;
			this._lastUpdateUser = string.Empty;
			this._lastUpdateTime = System.DateTime.Now;
			this._state = string.Empty;
			this._shrq = System.DateTime.Now;
			this._kbsj = string.Empty ;
        }
        #endregion

        #region Public Properties
        private	string	_sjbbh	;
        public virtual string  Sjbbh		{get { return _sjbbh			;} set { _sjbbh			=	value;}}
        private	string	_xmbh	;
        public virtual string  Xmbh		{get { return _xmbh			;} set { _xmbh			=	value;}}
		private	string	_ggbh	;
        public virtual string  Ggbh		{get { return _ggbh			;} set { _ggbh			=	value;}}
		private	string	_bdbh	;
        public virtual string  Bdbh		{get { return _bdbh			;} set { _bdbh			=	value;}}
		private	DateTime	_kBRQ	;
        public virtual DateTime  KBRQ		{get { return _kBRQ			;} set { _kBRQ			=	value;}}
		private	string	_bz1	;
        public virtual string  Bz1		{get { return _bz1			;} set { _bz1			=	value;}}
		private	DateTime	_bz2	;
		
        public virtual DateTime  Bz2		{get { return _bz2			;} set { _bz2			=	value;}}
		private	string	_createUser	;
        public virtual string  CreateUser		{get { return _createUser			;} set { _createUser			=	value;}}
		private	DateTime	_createTimer	;
        public virtual DateTime  CreateTimer		{get { return _createTimer			;} set { _createTimer			=	value;}}
		private	string	_lastUpdateUser	;
        public virtual string  LastUpdateUser		{get { return _lastUpdateUser			;} set { _lastUpdateUser			=	value;}}
		private	DateTime	_lastUpdateTime	;
        public virtual DateTime  LastUpdateTime		{get { return _lastUpdateTime			;} set { _lastUpdateTime			=	value;}}
		private	string	_state	;
		
        /// <summary>
        /// Overrides DMNBase.State, so callers that hold a base-typed reference see this record's
        /// _state.
        /// </summary>
        public override string  State		{get { return _state			;} set { _state			=	value;}}
		private	DateTime	_shrq	;
        public virtual DateTime  Shrq		{get { return _shrq			;} set { _shrq			=	value;}}
		private	string	_kbsj	;
        /// <summary>
        /// Kbsj is a string that is independent of the DateTime KBRQ; setting one does not change
        /// the other.
        /// </summary>
        public virtual string  Kbsj		{get { return _kbsj			;} set { _kbsj			=	value;}}
        #endregion

        #region Override Methods
        /// <summary>
        /// Requires the exact same runtime type and an equal _id. The cast cannot fail because the
        /// type check runs first.
        /// </summary>
        public override bool Equals(object obj) {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNKB castObj = (DMNKB)obj; 
            return (castObj != null) && (this._id == castObj.Id);
        }

        /// <summary>
        /// 27 ^ 57 ^ h reduces to 34 ^ h, so the result follows the _id hash alone, in step with
        /// Equals.
        /// </summary>
        public override int GetHashCode() {
            int hash = 57; 
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        #endregion

        /// <summary>
        /// Skips the runtime type check done by Equals(object), so a derived instance with the same
        /// _id is equal here.
        /// </summary>
        public virtual bool Equals(DMNKB other)
        {
            
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);
        }
    }
}
