/*
 * Defines a serializable record of string, double and DateTime properties whose backing fields sit
 * at the end of the class; the properties add no checks. The constructor fills most fields, but
 * leaves _jnje, _bzjjsrq, _bdbm, _wjdz and _wjmc at language defaults. On a new instance, Jnje
 * reads 0, Bzjjsrq reads DateTime.MinValue, and Bdbm, Wjdz and Wjmc read null. Equality and
 * hashing use only the _id from DMNBase.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
	[Serializable]
	public class DMNZBGG_BD: DMNBase,
		IEquatable<DMNZBGG_BD> {
		#region Constructors
		/// <summary>
		/// Strings start empty and the price, area and amount doubles start at 0. Each date set
		/// here takes the local construction time from its own DateTime.Now call.
		/// </summary>
		public DMNZBGG_BD() {
			this._sjbbh = string.Empty;
			this._bjbh = string.Empty;
			this._ggbh = string.Empty;
			this._bdbh = string.Empty;
			this._fbnr = string.Empty;
			this._jzmj = 0.0;
			this._zbje = 0.0;
			this._bz2 = System.DateTime.Now;
			this._bz1 = string.Empty;
			this._gm = string.Empty;
			this._jhkgrq = System.DateTime.Now;
			this._jhjgrq = System.DateTime.Now;
			this._createUser = string.Empty;
			this._operater = string.Empty;
			this._state = string.Empty;
			this._sfzf = string.Empty;
			this._loginid = string.Empty;
			this._lastUpdateTime = System.DateTime.Now;
			this._loginname = string.Empty;
			this._createdate = System.DateTime.Now;
			this._bdJG = string.Empty;
			this._zBFilePrice = 0.0;
			this._isNetPay = string.Empty;
			this._huaZhuanDate = System.DateTime.Now;
			this._zBFileDownPrice = 0.0;
			this._zBFilePriceType = string.Empty;
		}
		#endregion

		#region Public Properties
		public virtual string Sjbbh {
			get {return _sjbbh;}
			set {_sjbbh = value;}
		}

		public virtual string Bjbh {
			get {return _bjbh;}
			set {_bjbh = value;}
		}

		public virtual string Ggbh {
			get {return _ggbh;}
			set {_ggbh = value;}
		}

		public virtual string Bdbh {
			get {return _bdbh;}
			set {_bdbh = value;}
		}

		public virtual string Fbnr {
			get {return _fbnr;}
			set {_fbnr = value;}
		}

		public virtual double Jzmj {
			get {return _jzmj;}
			set {_jzmj = value;}
		}

		public virtual double Zbje {
			get {return _zbje;}
			set {_zbje = value;}
		}

		public virtual DateTime Bz2 {
			get {return _bz2;}
			set {_bz2 = value;}
		}

		public virtual string Bz1 {
			get {return _bz1;}
			set {_bz1 = value;}
		}

		public virtual string Gm {
			get {return _gm;}
			set {_gm = value;}
		}

		public virtual DateTime Jhkgrq {
			get {return _jhkgrq;}
			set {_jhkgrq = value;}
		}

		public virtual DateTime Jhjgrq {
			get {return _jhjgrq;}
			set {_jhjgrq = value;}
		}

		public virtual string CreateUser {
			get {return _createUser;}
			set {_createUser = value;}
		}

		public virtual string Operater {
			get {return _operater;}
			set {_operater = value;}
		}

		/// <summary>
		/// Declared virtual, not override, so it starts a new State slot. A caller holding this
		/// object as a DMNBase gets the base State rather than _state, whereas DMNBJ and DMNKB
		/// override it.
		/// </summary>
		public virtual string State {
			get {return _state;}
			set {_state = value;}
		}

		public virtual string Sfzf {
			get {return _sfzf;}
			set {_sfzf = value;}
		}

		public virtual string Loginid {
			get {return _loginid;}
			set {_loginid = value;}
		}

		public virtual DateTime LastUpdateTime {
			get {return _lastUpdateTime;}
			set {_lastUpdateTime = value;}
		}

		public virtual string Loginname {
			get {return _loginname;}
			set {_loginname = value;}
		}

		public virtual DateTime Createdate {
			get {return _createdate;}
			set {_createdate = value;}
		}

		public virtual string BdJG {
			get {return _bdJG;}
			set {_bdJG = value;}
		}

		public virtual double ZBFilePrice {
			get {return _zBFilePrice;}
			set {_zBFilePrice = value;}
		}

		public virtual double ZBFileDownPrice {
			get {return _zBFileDownPrice;}
			set {_zBFileDownPrice = value;}
		}

		public virtual string IsNetPay {
			get {return _isNetPay;}
			set {_isNetPay = value;}
		}

		public virtual string ZBFilePriceType {
			get {return _zBFilePriceType;}
			set {_zBFilePriceType = value;}
		}

		public virtual DateTime HuaZhuanDate {
			get {return _huaZhuanDate;}
			set {_huaZhuanDate = value;}
		}

		public virtual double Jnje
		{
			get { return _jnje; }
			set { _jnje = value; }
		}
		public virtual DateTime Bzjjsrq
		{
			get { return _bzjjsrq; }
			set { _bzjjsrq = value; }
		}
		public virtual string Bdbm
		{
			get { return _bdbm; }
			set { _bdbm = value; }
		}
		public virtual string Wjdz
		{
			get { return _wjdz; }
			set { _wjdz = value; }
		}

        public virtual string Wjmc
        {
            get { return _wjmc; }
            set { _wjmc = value; }
        }
		#endregion

		#region Override Methods
		/// <summary>
		/// Matches only objects of exactly this runtime type with the same _id. Other properties
		/// such as Bdbh or Ggbh play no part.
		/// </summary>
		public override bool Equals(object obj) {
			if (this == obj) return true;
			if (obj == null || obj.GetType() != GetType()) return false;
			DMNZBGG_BD castObj = (DMNZBGG_BD)obj; 
			return (castObj != null) && (this._id == castObj.Id);
		}

		/// <summary>
		/// Once the constants are folded, the result is 34 ^ the _id hash. For example, an id hash
		/// of 100 gives 34 ^ 100 = 70.
		/// </summary>
		public override int GetHashCode() {
			int hash = 57; 
			hash = 27 ^ hash ^ _id.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Compares ids without the runtime type check, and derived classes can override it.
		/// </summary>
		public virtual bool Equals(DMNZBGG_BD other) {
		  if (other == this) return true;
		  return (other != null) && (this._id == other.Id) ;
		}
		#endregion

		#region Private Variables
		/// <summary>
		/// None of these fields has an initializer. Their starting values come from the
		/// constructor, and any field it skips keeps its language default.
		/// </summary>
		string _sjbbh;
		string _bjbh;
		string _ggbh;
		string _bdbh;
		string _fbnr;
		double _jzmj;
		double _zbje;
		DateTime _bz2;
		string _bz1;
		string _gm;
		DateTime _jhkgrq;
		DateTime _jhjgrq;
		string _createUser;
		string _operater;
		string _state;
		string _sfzf;
		string _loginid;
		DateTime _lastUpdateTime;
		string _loginname;
		DateTime _createdate;
		string _bdJG;
		string _wjdz;
		string _bdbm;
		DateTime _bzjjsrq;
		double _jnje;
		double _zBFilePrice;
		string _isNetPay;
		DateTime _huaZhuanDate;
		double _zBFileDownPrice;
		string _zBFilePriceType;
		string _wjmc;
		#endregion
	}
}
