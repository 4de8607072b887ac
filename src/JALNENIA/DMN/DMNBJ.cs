/*
 * Defines a serializable record whose state is a flat set of string, double and DateTime
 * properties. Each property is a plain get/set over a private field with no validation. The
 * constructor gives every field a non-null starting value, so a fresh instance can be serialized
 * or shown without null checks. Identity comes only from the _id inherited from DMNBase: both
 * Equals overloads and GetHashCode look at nothing else. Two instances with different field values
 * but the same id therefore count as equal and hash alike.
 */
using System;
using System.Xml.Serialization;
using NORTAVEL.DMN;
namespace JALNENIA.DMN
{
    /// <summary>
    /// 报建
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DMNBJ))]
    public class DMNBJ : DMNBase, IEquatable<DMNBJ> {
        #region Constructors
        /// <summary>
        /// Strings start empty rather than null and the other doubles start at zero. Each DateTime
        /// field makes its own DateTime.Now call, so all dates hold the local construction time and
        /// may differ from one another by a few ticks. Nothing marks a date as unset, so callers
        /// that need a real date must overwrite it. XmlSerializer also relies on this public
        /// parameterless constructor.
        /// </summary>
        public DMNBJ()
	    {
			this._bjbh = string.Empty;
			this._gclb = string.Empty;
			this._xmmc = string.Empty;
			this._sqlxdw = string.Empty;
			this._dwxz = string.Empty;
			this._lxdz = string.Empty;
			this._spbm = string.Empty;
			this._pzwh = string.Empty;
			this._pzrq = System.DateTime.Now;
			this._bbwjbt = string.Empty;
			this._gcdd = string.Empty;
			this._gcgm = string.Empty;
			this._tzje = 0.0;
			this._jzmj = 0.0;
			// This is the only numeric field with a nonzero default, so a new instance reports
			// Gyzj as 100 until it is set.
			this._gyzj = 100;
			this._syzj = 0.0;
			this._wgzftz = 0.0;
			this._wgsrtz = 0.0;
			this._jhkgrq = System.DateTime.Now;
			this._jhjgrq = System.DateTime.Now;
			this._fddbr = string.Empty;
			this._jbr = string.Empty;
			this._lxdh = string.Empty;
			this._bjglbm = string.Empty;
			this._bz = string.Empty;
			this._tbrq = System.DateTime.Now;
			this._blrq = System.DateTime.Now;
			this._operater = string.Empty;
			this._state = string.Empty;
			this._loginid = string.Empty;
			this._loginname = string.Empty;
			this._createdate = System.DateTime.Now;
			this._jsydwh=string.Empty;
            this._ghxkzh = string.Empty;
			this._szdq=string.Empty;
			this._wjdz=string.Empty;
			this._wjmc=string.Empty;
			this._jsdwJgdm=string.Empty;
        }
        #endregion

        #region Public Properties
        private	string	_bjbh	;
        public virtual string  Bjbh		{get { return _bjbh			;} set { _bjbh			=	value;}}
		private	string	_gclb	;
        public virtual string  Gclb		{get { return _gclb			;} set { _gclb			=	value;}}
		private	string	_xmmc	;
        public virtual string  Xmmc		{get { return _xmmc			;} set { _xmmc			=	value;}}
		private	string	_sqlxdw	;
        public virtual string  Sqlxdw		{get { return _sqlxdw			;} set { _sqlxdw			=	value;}}
		private	string	_dwxz	;
        public virtual string  Dwxz		{get { return _dwxz			;} set { _dwxz			=	value;}}
		private	string	_lxdz	;
        public virtual string  Lxdz		{get { return _lxdz			;} set { _lxdz			=	value;}}
		private	string	_spbm	;
        public virtual string  Spbm		{get { return _spbm			;} set { _spbm			=	value;}}
		private	string	_pzwh	;
        public virtual string  Pzwh		{get { return _pzwh			;} set { _pzwh			=	value;}}
		private	DateTime	_pzrq	;
        public virtual DateTime  Pzrq		{get { return _pzrq			;} set { _pzrq			=	value;}}
		private	string	_bbwjbt	;
        public virtual string  Bbwjbt		{get { return _bbwjbt			;} set { _bbwjbt			=	value;}}
		private	string	_gcdd	;
        public virtual string  Gcdd		{get { return _gcdd			;} set { _gcdd			=	value;}}
		private	string	_gcgm	;
        public virtual string  Gcgm		{get { return _gcgm			;} set { _gcgm			=	value;}}
		private	double _tzje	;
        public virtual double  Tzje		{get { return _tzje			;} set { _tzje			=	value;}}
		private	double _jzmj	;
        public virtual double  Jzmj		{get { return _jzmj			;} set { _jzmj			=	value;}}
		private	double  _gyzj	;
        public virtual double   Gyzj		{get { return _gyzj			;} set { _gyzj			=	value;}}
		private	double _syzj	;
        public virtual double  Syzj		{get { return _syzj			;} set { _syzj			=	value;}}
		private	double  _wgzftz	;
        public virtual double   Wgzftz		{get { return _wgzftz			;} set { _wgzftz			=	value;}}
		private	double  _wgsrtz	;
        public virtual double    Wgsrtz	{get { return _wgsrtz			;} set { _wgsrtz			=	value;}}
		private	DateTime	_jhkgrq	;
        public virtual DateTime  Jhkgrq		{get { return _jhkgrq			;} set { _jhkgrq			=	value;}}
		private	DateTime	_jhjgrq	;
        public virtual DateTime  Jhjgrq		{get { return _jhjgrq			;} set { _jhjgrq			=	value;}}
		private	string	_fddbr	;
        public virtual string  Fddbr		{get { return _fddbr			;} set { _fddbr			=	value;}}
		private	string	_jbr	;
        public virtual string  Jbr		{get { return _jbr			;} set { _jbr			=	value;}}
		private	string	_lxdh	;
        public virtual string  Lxdh		{get { return _lxdh			;} set { _lxdh			=	value;}}
		private	string	_bjglbm	;
        public virtual string  Bjglbm		{get { return _bjglbm			;} set { _bjglbm			=	value;}}
		private	string	_bz	;
        public virtual string  Bz		{get { return _bz			;} set { _bz			=	value;}}
		private	DateTime	_tbrq	;
        public virtual DateTime  Tbrq		{get { return _tbrq			;} set { _tbrq			=	value;}}
		private	DateTime	_blrq	;
        public virtual DateTime  Blrq		{get { return _blrq			;} set { _blrq			=	value;}}
		private	string	_operater	;
        public virtual string  Operater		{get { return _operater			;} set { _operater			=	value;}}
		private	string	_state	;
        /// <summary>
        /// Overrides the State member of DMNBase, so code holding this object as a DMNBase reads
        /// and writes this instance's _state.
        /// </summary>
        public override string  State		{get { return _state			;} set { _state			=	value;}}
		private	string	_loginid	;
        public virtual string  Loginid		{get { return _loginid			;} set { _loginid			=	value;}}
		private	string	_loginname	;
        public virtual string  Loginname		{get { return _loginname			;} set { _loginname			=	value;}}
		private	DateTime	_createdate	;
        public virtual DateTime  Createdate		{get { return _createdate			;} set { _createdate			=	value;}}
		/// <summary>
		/// The remaining properties use expanded accessor syntax but behave like the ones above.
		/// They do no checks, and null can be assigned even though the constructor starts them
		/// empty.
		/// </summary>
		private string _jsydwh;
		public virtual string Jsydwh
		{
			get { return _jsydwh; }
			set { _jsydwh = value; }
		}
		private string _ghxkzh;
		public virtual string Ghxkzh
		{
			get { return _ghxkzh; }
			set { _ghxkzh = value; }
		}
		private string _szdq;
		public virtual string Szdq
		{
			get { return _szdq; }
			set { _szdq = value; }
		}
		private string _wjdz;
		public virtual string Wjdz
		{
			get { return _wjdz; }
			set { _wjdz = value; }
		}
		private string _wjmc;
		public virtual string Wjmc
		{
			get { return _wjmc; }
			set { _wjmc = value; }
		}
		private string _jsdwJgdm;
		public virtual string JsdwJgdm
		{
			get { return _jsdwJgdm; }
			set { _jsdwJgdm = value; }
		}
        #endregion

        #region Override Methods
        /// <summary>
        /// Returns true only when obj has exactly this runtime type and the same _id. An instance
        /// of a class derived from DMNBJ never matches here, even with the same id. The type check
        /// runs before the cast, so the cast cannot throw.
        /// </summary>
        public override bool Equals(object obj) {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNBJ castObj = (DMNBJ)obj; 
            return (castObj != null) && (this._id == castObj.Id);
        }

        /// <summary>
        /// The hash depends only on _id, the same value Equals compares. The constants fold into
        /// one: 27 ^ 57 is 34. An id whose hash is 0 yields 34, and an id whose hash is 34 yields
        /// 0.
        /// </summary>
        public override int GetHashCode() {
            int hash = 57; 
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        #endregion

        /// <summary>
        /// This is the typed overload for IEquatable&lt;DMNBJ&gt;. Unlike Equals(object), it does
        /// not compare runtime types, so a derived instance with the same id counts as equal here.
        /// Derived classes can override it.
        /// </summary>
        public virtual bool Equals(DMNBJ other)
        {
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);
        }
    }
}
