/*
 * A serializable record of five text fields, three decimal amounts and two dates, each behind a
 * virtual get/set property that stores the value as given. Equality and hashing use only the id
 * inherited from NORTAVEL.DMN.DMNBase and ignore every field declared here.
 */
using System;
using System.Xml.Serialization;
using LZTools.DAL;

namespace JALNENIA.DMN
{
	/// <summary>
	///  MGGZList 实体类
	///  属性说明：各类老章账户绑定情况信息查询表
	/// </summary>
	[Serializable]
    public class MGGZList : NORTAVEL.DMN.DMNBase, IEquatable<MGGZList>
	{
		#region Model
		private string _ggbh;
		private string _bdbh;
		private string _qybh;
		private string _qymc;
		private string _xmmc;
		private decimal _zbj;
		private decimal _mggzbzj;
		private decimal _lybzj;
		private DateTime _mggzdate;
		private DateTime _lydate;
		/// <summary>
		/// Every field gets a value, so a new instance has no null strings and can be read before
		/// anything is assigned.
		/// </summary>
		public MGGZList()
		{
			_ggbh=string.Empty;
			_bdbh=string.Empty;
			_qybh=string.Empty;
			_qymc=string.Empty;
			_xmmc=string.Empty;
			_zbj=0;
			_mggzbzj=0;
			_lybzj=0;
			// Unset dates read as 1900-01-01 rather than DateTime.MinValue.
			_mggzdate=Convert.ToDateTime("1900-01-01");
			_lydate=Convert.ToDateTime("1900-01-01");
		}


		public virtual string Ggbh
		{
			set{ _ggbh=value;}
			get{return _ggbh;}
		}
		public virtual string Bdbh
		{
			set{ _bdbh=value;}
			get{return _bdbh;}
		}
		public virtual string Qybh
		{
			set{ _qybh=value;}
			get{return _qybh;}
		}
		public virtual string Qymc
		{
			set{ _qymc=value;}
			get{return _qymc;}
		}
		public virtual string Xmmc
		{
			set{ _xmmc=value;}
			get{return _xmmc;}
		}
		public virtual decimal Zbj
		{
			set{ _zbj=value;}
			get{return _zbj;}
		}
		public virtual decimal Mggzbzj
		{
			set{ _mggzbzj=value;}
			get{return _mggzbzj;}
		}
		public virtual decimal Lybzj
		{
			set{ _lybzj=value;}
			get{return _lybzj;}
		}
		public virtual DateTime Mggzdate
		{
			set{ _mggzdate=value;}
			get{return _mggzdate;}
		}
		public virtual DateTime Lydate
		{
			set{ _lydate=value;}
			get{return _lydate;}
		}
	
	    #region Equals and HashCode

        /// <summary>
        /// Two instances match when obj is non-null, has exactly this runtime type and carries the
        /// same id, even if their amounts or dates differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            var castObj = (MGGZList)obj; 
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57; 
            // 27 ^ 57 folds to 34, so the result is 34 XORed with the id's hash: an id hash of 5
            // gives 39.
            hash = 27 ^ hash ^ this._id.GetHashCode();  
            return hash;
        }


        /// <summary>
        /// This overload does not test the runtime type, so it can return true for a derived
        /// instance with the same id where Equals(object) returns false.
        /// </summary>
        public virtual bool Equals(MGGZList other)
        {
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);                               

        }

        #endregion
		#endregion Model

	}
}
