/*
 * A serializable summary record of five text fields, one integer count and eight decimal totals,
 * each behind a virtual get/set property. No property derives its value from another, so the
 * totals and the count hold whatever a caller assigns. Equality and hashing depend only on the id
 * inherited from NORTAVEL.DMN.DMNBase, so two records with the same id count as one in sets and
 * dictionaries.
 */
using System;
using System.Xml.Serialization;
using LZTools.DAL;

namespace JALNENIA.DMN
{
	/// <summary>
	///  MGGZListInfo 实体类
	///  属性说明：各类老章账户绑定统计信息查询表
	/// </summary>
	[Serializable]
    public class MGGZListInfo : NORTAVEL.DMN.DMNBase, IEquatable<MGGZListInfo>
	{
		#region Model
		private string _ggbh;
		private string _bdbh;
		private string _qybh;
		private string _qymc;
		private string _xmmc;
		private int _mggzcount;
		private decimal _mggzsum;
		private decimal _lybzjsum;
		private decimal _zbj;
		private decimal _mggzbzjall;
		private decimal _lybzjall;
		private decimal _dvaluemggzbzj;
		private decimal _dvaluelybzj;
		/// <summary>
		/// Strings start empty and every number starts at zero, so an unfilled record reads as
		/// blank with zero totals rather than null.
		/// </summary>
		public MGGZListInfo()
		{
			_ggbh=string.Empty;
			_bdbh=string.Empty;
			_qybh=string.Empty;
			_qymc=string.Empty;
			_xmmc=string.Empty;
			_mggzcount=0;
			_mggzsum=0;
			_lybzjsum=0;
			_zbj=0;
			_mggzbzjall=0;
			_lybzjall=0;
			_dvaluemggzbzj=0;
			_dvaluelybzj=0;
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
		public virtual int Mggzcount
		{
			set{ _mggzcount=value;}
			get{return _mggzcount;}
		}
		public virtual decimal Mggzsum
		{
			set{ _mggzsum=value;}
			get{return _mggzsum;}
		}
		public virtual decimal Lybzjsum
		{
			set{ _lybzjsum=value;}
			get{return _lybzjsum;}
		}
		public virtual decimal Zbj
		{
			set{ _zbj=value;}
			get{return _zbj;}
		}
		public virtual decimal Mggzbzjall
		{
			set{ _mggzbzjall=value;}
			get{return _mggzbzjall;}
		}
		public virtual decimal Lybzjall
		{
			set{ _lybzjall=value;}
			get{return _lybzjall;}
		}
		public virtual decimal Dvaluemggzbzj
		{
			set{ _dvaluemggzbzj=value;}
			get{return _dvaluemggzbzj;}
		}
		public virtual decimal Dvaluelybzj
		{
			set{ _dvaluelybzj=value;}
			get{return _dvaluelybzj;}
		}
	
	    #region Equals and HashCode

        /// <summary>
        /// Returns true only for a non-null obj of exactly this runtime type with the same id; the
        /// count and totals are not compared, so records with different sums can still be equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            var castObj = (MGGZListInfo)obj; 
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57; 
            // 27 ^ 57 is 34, so the hash is 34 XORed with the id's hash: an id hash of 10 gives
            // 40, and no other field changes it.
            hash = 27 ^ hash ^ this._id.GetHashCode();  
            return hash;
        }


        /// <summary>
        /// Unlike Equals(object), this overload has no runtime-type test, so the two overloads can
        /// disagree for a derived instance that has the same id.
        /// </summary>
        public virtual bool Equals(MGGZListInfo other)
        {
            if (other == this) return true;
            return (other != null) &&
                (this._id == other.Id);                               

        }

        #endregion
		#endregion Model

	}
}
