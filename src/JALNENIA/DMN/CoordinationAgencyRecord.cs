/*
 * Stores one record with creation time, creating user, notice number and section number, keyed by
 * the _id inherited from DMNBase. A new instance starts with empty strings and the local time of
 * construction. Identity for equality and hashing rests only on that id, so records with equal ids
 * are interchangeable as dictionary or set keys.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
	[Serializable, XmlInclude(typeof(CoordinationAgencyRecord))]
    public class CoordinationAgencyRecord : NORTAVEL.DMN.DMNBase, IEquatable<CoordinationAgencyRecord>
	{
		#region 构造函数
		public CoordinationAgencyRecord()
		{
			// Local time from DateTime.Now, fixed at construction until Createdate is set.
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
            // Null or a different exact runtime type returns false before the cast is attempted.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            CoordinationAgencyRecord castObj = (CoordinationAgencyRecord)obj;
            return (castObj != null) 
				&& (this._id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // This reduces to 34 XOR the id's hash; the constants add no spread beyond flipping
            // those bits.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// This overload omits the exact-type test, so same-id derived instances are equal here but
        /// not via Equals(object).
        /// </summary>
        public virtual bool Equals(CoordinationAgencyRecord other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this._id == other.Id);
        }
		#endregion
	}
}
