/*
 * Carries six text values about a tender award: agency, a company name, project, winning bidder,
 * notice number and section number, all starting empty. It has the same shape as the first six
 * columns of DMNV_htba_no, without the mark number, manager and qualification. Equality and
 * hashing use only the inherited _id.
 */
using System;
using System.Web;
using JALNENIA;

namespace JALNENIA.DMN
{
    [Serializable]
	public class DMNV_zb_zjcq_no : NORTAVEL.DMN.DMNBase,IEquatable< DMNV_zb_zjcq_no>
	{
        private string _jsdw;
        private string _gsmc;
        private string _xmmc;
        private string _zbr;
        private string _ggbh;
        private string _bdbh;

        public DMNV_zb_zjcq_no()
		{
			_jsdw = string.Empty;
			_gsmc = string.Empty;
			_xmmc = string.Empty;
			_zbr = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
		}
		/// <summary>
		/// 代理机构 
		/// </summary>
		public virtual string Jsdw
		{
			get { return _jsdw; }
			set { _jsdw = value; }
		}
		/// <summary>
		/// 子标人 
		/// </summary>
		public virtual string Gsmc
		{
			get { return _gsmc; }
			set { _gsmc = value; }
		}
		/// <summary>
		/// 工程项目 
		/// </summary>
		public virtual string Xmmc
		{
			get { return _xmmc; }
			set { _xmmc = value; }
		}
		/// <summary>
		/// 中标人 
		/// </summary>
		public virtual string Zbr
		{
			get { return _zbr; }
			set { _zbr = value; }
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
		/// 此对象是否与另一个对象等效。
		/// </summary>
		/// <param name="obj">要与当前对象进行比较的 System.Object。</param>
		/// <returns>如果指定的 System.Object 等于当前对象，则为 true；否则为 false。</returns>
		public override bool Equals( object obj )
		{
			// An exact runtime type is required; null or another type returns false without
			// reading an id.
			if ( obj != null && GetType() == obj.GetType()  )
			{
				DMNV_zb_zjcq_no ds = ( DMNV_zb_zjcq_no ) obj ;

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
			// Always 34 XOR the id hash, because 27 ^ 57 is 34.
			hash= 27 ^ hash ^  _id.GetHashCode() ;
			
			return  hash;
		}

        #region IEquatable< DMNV_zb_zjcq_no> 成员
        /// <summary>
        /// 确定当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        public virtual bool Equals( DMNV_zb_zjcq_no  other )
		{
			 // Returns true early when other is this instance; otherwise it needs a non-null other
			 // with the same Id.
			 if( other == this )
				return true;
	        
			 return ( other != null )
				 && _id == other.Id;

		}

		#endregion
	}
}
