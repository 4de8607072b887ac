/*
 * Holds a record with a creation time, a creating user and two string keys (notice and section
 * number), identified by the _id inherited from DMNBase. The constructor fills the strings with
 * empty values and sets the creation time from the local clock. Equality and hashing use only that
 * id.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
	/// <summary>
	/// XmlInclude names this type to XmlSerializer alongside Serializable, which covers binary
	/// serialization.
	/// </summary>
	[Serializable, XmlInclude(typeof(BidReviewRecord))]
    public class BidReviewRecord : NORTAVEL.DMN.DMNBase, IEquatable<BidReviewRecord>
	{
		#region 构造函数
		/// <summary>
		/// Each string starts as string.Empty rather than null, but the setters will still take
		/// null later.
		/// </summary>
		public BidReviewRecord()
		{
			_createdate = DateTime.Now;
			_createUser = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
		}
		#endregion
		
		#region 属性
		
		private System.DateTime _createdate;
		public virtual System.DateTime Createdate
		{
			get{ return _createdate; }
			set{ _createdate = value; }
		}
		
		private string _createUser;
		public virtual string CreateUser
		{
			get{ return _createUser; }
			set{ _createUser = value; }
		}
		
		private string _ggbh;
		public virtual string NoticeNumber
		{
			get{ return _ggbh; }
			set{ _ggbh = value; }
		}
		
		private string _bdbh;
		public virtual string SectionNumber
		{
			get{ return _bdbh; }
			set{ _bdbh = value; }
		}
		
		#endregion
		
		#region override methods
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Both the null test and the exact runtime-type test run before the cast, so the cast
            // cannot throw.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            BidReviewRecord castObj = (BidReviewRecord)obj;
            return (castObj != null) 
				&& (this._id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // This evaluates to 34 XOR the id's hash, so equal ids always give equal hashes,
            // matching Equals.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// This overload skips the GetType test, so a derived instance with the same id is equal
        /// here but not through Equals(object).
        /// </summary>
        public virtual bool Equals(BidReviewRecord other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this._id == other.Id);
        }
		#endregion
	}
}
