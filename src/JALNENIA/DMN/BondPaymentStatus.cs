/*
 * Holds a status record made of a creation time, a creating user, a notice number and a section
 * number, identified by the inherited DMNBase _id. Construction fills the strings with empty
 * values and sets the time to local now. Equals and GetHashCode consult only the id, so field
 * contents never affect equality.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
	[Serializable, XmlInclude(typeof(BondPaymentStatus))]
    public class BondPaymentStatus : NORTAVEL.DMN.DMNBase, IEquatable<BondPaymentStatus>
	{
		#region 构造函数
		public BondPaymentStatus()
		{
			// The time is read from DateTime.Now once per construction, so two objects built in
			// sequence may carry different stamps.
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
            // The check requires identical runtime types; a subclass instance with an equal id
            // returns false here.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            BondPaymentStatus castObj = (BondPaymentStatus)obj;
            return (castObj != null) 
				&& (this._id == castObj.Id);
        }
        public override int GetHashCode()
        {
            int hash = 57;
            // Starting from 57 and XOR-ing with 27 gives 34; the final value is 34 XOR the id's
            // hash, e.g. 34 when that hash is 0.
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// There is no type test in this overload, so its result can differ from Equals(object) for
        /// derived instances sharing an id.
        /// </summary>
        public virtual bool Equals(BondPaymentStatus other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this._id == other.Id);
        }
		#endregion
	}
}
