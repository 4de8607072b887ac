/*
 * Holds one application record of about thirty mostly string fields: reference numbers, a person's
 * contact and identity details, account and bank text, agency name and number, several timestamps,
 * and two sub-state flags. The constructor gives every string a value: empty for most, "0" for the
 * fee and both state flags. Every DateTime field gets the local time of construction. State
 * overrides the DMNBase property and keeps its own backing field. Equality and hashing rely only
 * on the inherited _id, so all these fields are ignored when comparing.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
	[Serializable, XmlInclude(typeof(DepositRefundApplication))]
    public class DepositRefundApplication : NORTAVEL.DMN.DMNBase, IEquatable<DepositRefundApplication>
	{
		#region 构造函数
		/// <summary>
		/// The constructor writes the backing fields directly, so the override of State is never
		/// called for the initial value.
		/// </summary>
		public DepositRefundApplication()
		{
			_sjbbh = string.Empty;
			_zJCQZBBH = string.Empty;
			_zJCQZBBHS = string.Empty;
			_zBGGBH = string.Empty;
			_bDBH = string.Empty;
			_pbbh = string.Empty;
			_zYBH = string.Empty;
			_zYMC = string.Empty;
			_lb = string.Empty;
			_zb1 = string.Empty;
			// Each DateTime.Now call is a separate clock read, so BidDate, ReviewDate,
			// CreateTimer, LastUpdateTime and DispatchTime can differ by a few ticks.
			_zb2 = DateTime.Now;
			_state = string.Empty;
			_shrq = DateTime.Now;
			_createUser = string.Empty;
			_createTimer = DateTime.Now;
			_lastUpdateUser = string.Empty;
			_lastUpdateTime = DateTime.Now;
			_xm = string.Empty;
			_dh = string.Empty;
			_dw = string.Empty;
			_szqy = string.Empty;
			_sfz = string.Empty;
			// The fee is stored as text, not a number, and starts as "0" rather than empty; code
			// that parses it gets 0 for a new record.
			_zjfy = "0";
			_zjzh = string.Empty;
			_zjkhh = string.Empty;
			_dljg = string.Empty;
			_ffsj = DateTime.Now;
			_dljgbh = string.Empty;
			// Both state flags start as "0" while State starts empty, so a new record can be told
			// apart by State alone.
			_zj_state = "0";
			_dljg_state = "0";
		}
		#endregion
		
		#region 属性
		
		private string _sjbbh;
		public virtual string DataVersion
		{
			get{ return _sjbbh; }
			set{ _sjbbh = value; }
		}
		
		
		/// <summary>
		/// Backing field for Zj_state; it is declared among the other fields but initialised in the
		/// constructor with the "0" default.
		/// </summary>
		private string _zj_state;

        /// <summary>
        /// Zj_state
        /// </summary>
        public virtual string Zj_state
        {
            get { return _zj_state; }
            set { _zj_state = value; }
        }
			
		private string _dljg_state;

        /// <summary>
        /// Dljg_state
        /// </summary>
        public virtual string Dljg_state
        {
            get { return _dljg_state; }
            set { _dljg_state = value; }
        }
		
		/// <summary>
		/// DepositBidNumber holds a single value, while DepositBidNumberList holds a second string
		/// beside it; no splitting or joining between them happens in this class.
		/// </summary>
		private string _zJCQZBBH;
		public virtual string DepositBidNumber
		{
			get{ return _zJCQZBBH; }
			set{ _zJCQZBBH = value; }
		}
		
		private string _zJCQZBBHS;
		public virtual string DepositBidNumberList
		{
			get{ return _zJCQZBBHS; }
			set{ _zJCQZBBHS = value; }
		}
		
		private string _zBGGBH;
		public virtual string BidNoticeNumber
		{
			get{ return _zBGGBH; }
			set{ _zBGGBH = value; }
		}
		
		private string _bDBH;
		public virtual string SectionNumber
		{
			get{ return _bDBH; }
			set{ _bDBH = value; }
		}
		
		private string _pbbh;
		public virtual string BatchNumber
		{
			get{ return _pbbh; }
			set{ _pbbh = value; }
		}
		
		private string _zYBH;
		public virtual string MajorCode
		{
			get{ return _zYBH; }
			set{ _zYBH = value; }
		}
		
		private string _zYMC;
		public virtual string MajorName
		{
			get{ return _zYMC; }
			set{ _zYMC = value; }
		}

        private string _lb;
		public virtual string Category
		{
			get{ return _lb; }
			set{ _lb = value; }
		}
		
		private string _zb1;
		public virtual string BidField1
		{
			get{ return _zb1; }
			set{ _zb1 = value; }
		}
		
		private System.DateTime _zb2;
		public virtual System.DateTime BidDate
		{
			get{ return _zb2; }
			set{ _zb2 = value; }
		}
		
		private string _state;
		/// <summary>
		/// Because this is an override, reading State through a DMNBase reference returns _state
		/// from this class.
		/// </summary>
		public override string State
		{
			get{ return _state; }
			set{ _state = value; }
		}
		
		private System.DateTime _shrq;
		public virtual System.DateTime ReviewDate
		{
			get{ return _shrq; }
			set{ _shrq = value; }
		}
		
		private string _createUser;
		public virtual string CreateUser
		{
			get{ return _createUser; }
			set{ _createUser = value; }
		}
		
		/// <summary>
		/// CreateTimer and LastUpdateTime are initialised together, so on a new record they record
		/// the same moment within a few ticks.
		/// </summary>
		private System.DateTime _createTimer;
		public virtual System.DateTime CreateTimer
		{
			get{ return _createTimer; }
			set{ _createTimer = value; }
		}
		
		private string _lastUpdateUser;
		public virtual string LastUpdateUser
		{
			get{ return _lastUpdateUser; }
			set{ _lastUpdateUser = value; }
		}
		
		private System.DateTime _lastUpdateTime;
		public virtual System.DateTime LastUpdateTime
		{
			get{ return _lastUpdateTime; }
			set{ _lastUpdateTime = value; }
		}
		
		private string _xm;
		public virtual string PersonName
		{
			get{ return _xm; }
			set{ _xm = value; }
		}
		
		private string _dh;
		public virtual string PhoneNumber
		{
			get{ return _dh; }
			set{ _dh = value; }
		}
		
		private string _dw;
		public virtual string EmployerName
		{
			get{ return _dw; }
			set{ _dw = value; }
		}
		
		private string _szqy;
		public virtual string DistrictName
		{
			get{ return _szqy; }
			set{ _szqy = value; }
		}
		
		/// <summary>
		/// All personal and account fields are plain strings with no length or format checks here;
		/// any value, null included, is stored as given.
		/// </summary>
		private string _sfz;
		public virtual string IdCardNumber
		{
			get{ return _sfz; }
			set{ _sfz = value; }
		}
		
		private string _zjfy;
		public virtual string DepositFee
		{
			get{ return _zjfy; }
			set{ _zjfy = value; }
		}
		
		private string _zjzh;
		public virtual string DepositAccount
		{
			get{ return _zjzh; }
			set{ _zjzh = value; }
		}
		
		private string _zjkhh;
		public virtual string DepositBank
		{
			get{ return _zjkhh; }
			set{ _zjkhh = value; }
		}
		
		private string _dljg;
		public virtual string AgencyName
		{
			get{ return _dljg; }
			set{ _dljg = value; }
		}
		
		private System.DateTime _ffsj;
		public virtual System.DateTime DispatchTime
		{
			get{ return _ffsj; }
			set{ _ffsj = value; }
		}
		
		private string _dljgbh;
		public virtual string AgencyNumber
		{
			get{ return _dljgbh; }
			set{ _dljgbh = value; }
		}
		
		#endregion
		
		#region override methods
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // The exact GetType test means a derived instance never equals a plain
            // DepositRefundApplication through this method.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            DepositRefundApplication castObj = (DepositRefundApplication)obj;
            return (castObj != null) 
				&& (this._id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // The result is 34 XOR the hash of the inherited id, independent of all thirty fields.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// Without a type test, this overload treats any non-null DepositRefundApplication with an
        /// equal id as equal.
        /// </summary>
        public virtual bool Equals(DepositRefundApplication other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this._id == other.Id);
        }
		#endregion
	}
}
