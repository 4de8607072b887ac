/*
 * Holds one company lock record as a serializable entity: company id and name, a tag, who locked
 * it and when. Strings start empty. Unlike the other entities here, the lock time starts at
 * default(DateTime) rather than the current time. Equality and hashing use only the inherited _id.
 */
using System;
using System.Xml.Serialization ;
using JALNENIA;

namespace JALNENIA.DMN
{
    [Serializable]
    [XmlInclude( typeof(DMNQy_list_lock))]
    public class DMNQy_list_lock : NORTAVEL.DMN.DMNBase,IEquatable< DMNQy_list_lock>
	{
	    private string _qyid;
	    private string _tag;
	    private string _sdr;
	    private DateTime _sdsj;
	    private string _qymc;

        public DMNQy_list_lock()
		{
			_qyid = string.Empty;
			_tag = string.Empty;
			_sdr = string.Empty;
			// default(DateTime) is DateTime.MinValue, so callers can tell an unset lock time from
			// a real one by comparing against that value.
			_sdsj = default(DateTime);
			_qymc = string.Empty;
		}
		/// <summary>
		/// 企业ID 
		/// </summary>
		public virtual string Qyid
		{
			get { return _qyid; }
			set { _qyid = value; }
		}
		/// <summary>
		/// TAG 
		/// </summary>
		public virtual string Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}
		/// <summary>
		/// 锁定人 
		/// </summary>
		public virtual string Sdr
		{
			get { return _sdr; }
			set { _sdr = value; }
		}
		/// <summary>
		/// 锁定时间 
		/// </summary>
		public virtual DateTime Sdsj
		{
			get { return _sdsj; }
			set { _sdsj = value; }
		}
		/// <summary>
		/// 企业名称 
		/// </summary>
		public virtual string Qymc
		{
			get { return _qymc; }
			set { _qymc = value; }
		}

		/// <summary>
		/// 此对象是否与另一个对象等效。
		/// </summary>
		/// <param name="obj">要与当前对象进行比较的 System.Object。</param>
		/// <returns>如果指定的 System.Object 等于当前对象，则为 true；否则为 false。</returns>
		public override bool Equals( object obj )
		{
			// Null or a different runtime type gives false before any id is read.
			if ( obj != null && GetType() == obj.GetType()  )
			{
				DMNQy_list_lock ds = ( DMNQy_list_lock ) obj ;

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
			hash= 27 ^ hash ^  _id.GetHashCode() ;
			
			return  hash;
		}

        #region IEquatable< DMNQy_list_lock> 成员
        /// <summary>
        /// 确定当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        public virtual bool Equals( DMNQy_list_lock  other )
		{
			 if( other == this )
				return true;
	        
			 // Ids alone decide here, so a derived instance with the same id is equal.
			 return ( other != null )
				 && _id == other.Id;

		}

		#endregion
	}
}
