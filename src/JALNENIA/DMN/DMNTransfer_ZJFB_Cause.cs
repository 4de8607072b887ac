/*
 * Records why a bid section was published without going through an agency, with notice, section
 * and mark numbers, the reason text, and who created it and when. Strings start empty and the
 * creation time is the local time at construction. Equality and hashing depend only on the
 * inherited _id, so two records for the same notice and section still differ unless their ids
 * match.
 */
using System;
using System.Web;
using JALNENIA;

namespace JALNENIA.DMN
{
    [Serializable]
	public class DMNTransfer_ZJFB_Cause : NORTAVEL.DMN.DMNBase,IEquatable< DMNTransfer_ZJFB_Cause>
	{
		private string _ggbh;
		private string _bdbh;
		private string _bjbh;
		private string _cause;
		private DateTime _createdate;
		private string _createUser;

        public DMNTransfer_ZJFB_Cause()
		{
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_bjbh = string.Empty;
			_cause = string.Empty;
			// Createdate is stamped when the object is built, so a record created now but saved
			// later keeps the build time unless it is set again.
			_createdate = DateTime.Now;
			_createUser = string.Empty;
		}
		/// <summary>
		/// 公告编号 
		/// </summary>
		public virtual string Ggbh
		{
			get { return _ggbh; }
			set { _ggbh = value; }
		}
		/// <summary>
		/// 标段编号 
		/// </summary>
		public virtual string Bdbh
		{
			get { return _bdbh; }
			set { _bdbh = value; }
		}
		/// <summary>
		/// 标记编号 
		/// </summary>
		public virtual string Bjbh
		{
			get { return _bjbh; }
			set { _bjbh = value; }
		}
		/// <summary>
		/// 不通过代理机构发表原因 
		/// </summary>
		public virtual string Cause
		{
			get { return _cause; }
			set { _cause = value; }
		}
		/// <summary>
		/// 制单日期 
		/// </summary>
		public virtual DateTime Createdate
		{
			get { return _createdate; }
			set { _createdate = value; }
		}
		/// <summary>
		/// 制单用户 
		/// </summary>
		public virtual string CreateUser
		{
			get { return _createUser; }
			set { _createUser = value; }
		}

		/// <summary>
		/// 此对象是否与另一个对象等效。
		/// </summary>
		/// <param name="obj">要与当前对象进行比较的 System.Object。</param>
		/// <returns>如果指定的 System.Object 等于当前对象，则为 true；否则为 false。</returns>
		public override bool Equals( object obj )
		{
			// Requires the exact same runtime type; otherwise the result is false, even with the
			// same id.
			if ( obj != null && GetType() == obj.GetType()  )
			{
				DMNTransfer_ZJFB_Cause ds = ( DMNTransfer_ZJFB_Cause ) obj ;

				return _id == ds.Id ;
			}
			else             
				return false ;

		}
		/// <summary>
		/// 获取此对象的哈希代码。
		/// </summary>
		/// <returns>此对象的哈希代码。</returns>
		public override int GetHashCode()
		{
			int hash = 57 ;
			// Resolves to 34 ^ _id.GetHashCode(), since 27 ^ 57 is 34.
			hash= 27 ^ hash ^  _id.GetHashCode() ;
			
			return  hash;
		}

        #region IEquatable< DMNTransfer_ZJFB_Cause> 成员
        /// <summary>
        /// 确定当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        public virtual bool Equals( DMNTransfer_ZJFB_Cause  other )
		{
			 if( other == this )
				return true;
	        
			 // A null other gives false; otherwise only ids are compared, with no runtime type
			 // check.
			 return ( other != null )
				 && _id == other.Id;

		}

		#endregion
	}
}
