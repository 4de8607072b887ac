/*
 * Holds one notice record as a serializable entity with twelve text fields and a creation time.
 * The fields cover numbers, names, type, content, operator, state and login data. The constructor
 * fills every string with an empty string and stamps the creation time with the local clock, so a
 * fresh instance returns no nulls until a setter stores one. Identity comes only from the
 * inherited _id. Both Equals overloads and GetHashCode look at nothing else, so instances with
 * different content but the same id count as equal.
 */
using System;
using System.Xml.Serialization ;
using JALNENIA;

namespace JALNENIA.DMN
{
    [Serializable]
    [XmlInclude( typeof(DMNCQTZ))]
    public class DMNCQTZ : NORTAVEL.DMN.DMNBase,IEquatable< DMNCQTZ>
	{
	    private string _ggbh;
	    private string _bdbh;
	    private string _qybh;
	    private string _jsdw;
	    private string _tzmc;
	    private string _tzbh;
	    private string _tzlx;
	    private string _tznr;
	    private string _operater;
	    private string _state;
	    private string _loginid;
	    private string _loginname;
	    private DateTime _createdate;

        public DMNCQTZ()
		{
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_qybh = string.Empty;
			_jsdw = string.Empty;
			_tzmc = string.Empty;
			_tzbh = string.Empty;
			_tzlx = string.Empty;
			_tznr = string.Empty;
			_operater = string.Empty;
			_state = string.Empty;
			_loginid = string.Empty;
			_loginname = string.Empty;
			// DateTime.Now is local time taken at construction, so an object built for loading and
			// then filled keeps this value until Createdate is set.
			_createdate = DateTime.Now;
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
		/// 企业编号 
		/// </summary>
		public virtual string Qybh
		{
			get { return _qybh; }
			set { _qybh = value; }
		}
		/// <summary>
		/// 建设单位 
		/// </summary>
		public virtual string Jsdw
		{
			get { return _jsdw; }
			set { _jsdw = value; }
		}
		/// <summary>
		/// 通知名称 
		/// </summary>
		public virtual string Tzmc
		{
			get { return _tzmc; }
			set { _tzmc = value; }
		}
		/// <summary>
		/// 通知编号 
		/// </summary>
		public virtual string Tzbh
		{
			get { return _tzbh; }
			set { _tzbh = value; }
		}
		/// <summary>
		/// 通知类型 
		/// </summary>
		public virtual string Tzlx
		{
			get { return _tzlx; }
			set { _tzlx = value; }
		}
		/// <summary>
		/// 通知内容 
		/// </summary>
		public virtual string Tznr
		{
			get { return _tznr; }
			set { _tznr = value; }
		}
		/// <summary>
		/// 操作者 
		/// </summary>
		public virtual string Operater
		{
			get { return _operater; }
			set { _operater = value; }
		}
		/// <summary>
		/// 状态 
		/// </summary>
        public override string State
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// 当前操作员ID 
		/// </summary>
		public virtual string Loginid
		{
			get { return _loginid; }
			set { _loginid = value; }
		}
		/// <summary>
		/// 当前操作员名 
		/// </summary>
		public virtual string Loginname
		{
			get { return _loginname; }
			set { _loginname = value; }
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
		/// 此对象是否与另一个对象等效。
		/// </summary>
		/// <param name="obj">要与当前对象进行比较的 System.Object。</param>
		/// <returns>如果指定的 System.Object 等于当前对象，则为 true；否则为 false。</returns>
		public override bool Equals( object obj )
		{
			// GetType() must match exactly, so an instance of a class derived from this one never
			// equals a plain instance, even with the same id.
			if ( obj != null && GetType() == obj.GetType()  )
			{
				DMNCQTZ ds = ( DMNCQTZ ) obj ;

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
			// 27 ^ 57 is 34, so the result is 34 XOR the id's hash; equal ids give equal hashes,
			// which keeps it consistent with Equals.
			hash= 27 ^ hash ^  _id.GetHashCode() ;
			
			return  hash;
		}

        #region IEquatable< DMNCQTZ> 成员
        /// <summary>
        /// 确定当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        public virtual bool Equals( DMNCQTZ  other )
		{
			 if( other == this )
				return true;
	        
			 // Unlike Equals(object), there is no runtime type check here, so a derived instance
			 // with the same id counts as equal.
			 return ( other != null )
				 && _id == other.Id;

		}

		#endregion
	}
}
