/*
 * Holds a record of creation time, creating user, notice number and section number, keyed by the
 * _id inherited from DMNBase. New instances have empty strings and the local construction time.
 * Only the id decides equality and the hash, so two records with equal ids but different notice
 * numbers compare equal.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
	[Serializable, XmlInclude(typeof(ProgressStatusRecord))]
    public class ProgressStatusRecord : NORTAVEL.DMN.DMNBase, IEquatable<ProgressStatusRecord>
	{
		#region 构造函数
		public ProgressStatusRecord()
		{
			// DateTime.Now gives local time, captured once when the object is built.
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
            // Requiring an identical runtime type keeps derived instances unequal to base ones
            // with the same id.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            ProgressStatusRecord castObj = (ProgressStatusRecord)obj;
            return (castObj != null) 
				&& (this._id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // This comes to 34 XOR the id's hash; e.g. an id hash of 1 gives 35.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// This typed overload skips the runtime-type test that Equals(object) applies.
        /// </summary>
        public virtual bool Equals(ProgressStatusRecord other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this._id == other.Id);
        }
		#endregion
	}
}
