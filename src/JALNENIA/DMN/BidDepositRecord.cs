/*
 * Holds one record with a creation time, a creating user and six free-text string fields,
 * identified only by the _id it inherits from DMNBase. The constructor gives every string field an
 * empty value and stamps the creation time. Equals and GetHashCode look at nothing but that id.
 * Two instances with the same id but different field values therefore compare equal and land in
 * the same hash bucket.
 */
using System;

namespace JALNENIA.DMN
{
	[Serializable]
    public class BidDepositRecord : NORTAVEL.DMN.DMNBase, IEquatable<BidDepositRecord>
	{
		#region 构造函数
		public BidDepositRecord()
		{
			// DateTime.Now is the local clock, read once when the object is built; Createdate can
			// overwrite it afterwards.
			_createdate = DateTime.Now;
			// The setters accept null, so these empty defaults hold only until a caller assigns
			// something else.
			_createUser = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_zbrpw = string.Empty;
			_bzj = string.Empty;
			_zbsj = string.Empty;
			_xglx = string.Empty;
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
		
		private string _zbrpw;
		public virtual string BidReviewResult
		{
			get{ return _zbrpw; }
			set{ _zbrpw = value; }
		}
		
		private string _bzj;
		public virtual string BidDeposit
		{
			get{ return _bzj; }
			set{ _bzj = value; }
		}
		
		private string _zbsj;
		public virtual string BidTime
		{
			get{ return _zbsj; }
			set{ _zbsj = value; }
		}
		
		private string _xglx;
		public virtual string RelationType
		{
			get{ return _xglx; }
			set{ _xglx = value; }
		}
		
		#endregion
		
		#region override methods
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // The exact GetType comparison means an instance of a derived type never equals a
            // plain BidDepositRecord, even when the ids match.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            BidDepositRecord castObj = (BidDepositRecord)obj;
            return (castObj != null) 
				&& (this._id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // 27 ^ 57 is 34, so the result is 34 XOR the id's hash; for example, an id hashing to
            // 0 gives 34.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// Unlike Equals(object), this overload has no exact-type check, so any non-null
        /// BidDepositRecord with the same id, derived or not, counts as equal.
        /// </summary>
        public virtual bool Equals(BidDepositRecord other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this._id == other.Id);
        }
		#endregion
	}
}
