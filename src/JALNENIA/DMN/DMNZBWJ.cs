/*
 * Holds one tender document record. It carries notice, section and mark numbers, the project name,
 * file name, content and location, an opening room, date and time, state, operator and login data,
 * creator and last update. A block of auto-properties adds a second file set with review opinions
 * and prices. Most backing-field strings start empty and the three timestamps start at the local
 * construction time. Bjbh and LoginId start null, and the auto-properties keep their type
 * defaults: null strings, DateTime.MinValue and 0. Equality and hashing use only the inherited
 * _id.
 */
using System;
using System.Web;
using JALNENIA;

namespace JALNENIA.DMN
{
    [Serializable]
	public class DMNZBWJ : NORTAVEL.DMN.DMNBase,IEquatable< DMNZBWJ>
	{
		private string _ggbh;
		private string _bdbh;
		private string _xmmc;
		private string _wjmc;
		private string _wjnr;
		private string _wjdz;
		private string _kbs;
		private DateTime _kbrq;
		private string _kbsj;
		private string _state;
		private string _operater;
		private string _loginId;
		private string _loginname;
		private DateTime _createdate;
		private string _createName;
		private DateTime _lastUpdateDateTime;
		private string _lastUpdateUser;
        private string _bjbh;
        private string _gcqddz;

        public DMNZBWJ()
		{
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_xmmc = string.Empty;
			_wjmc = string.Empty;
			_wjnr = string.Empty;
			_wjdz = string.Empty;
			_kbs = string.Empty;
			// Kbrq holds the opening date as a DateTime while Kbsj keeps the opening time as
			// separate text, so the two are set and read independently.
			_kbrq = DateTime.Now;
			_kbsj = string.Empty;
			_state = string.Empty;
			_operater = string.Empty;
			// _loginId and _bjbh are not assigned in this constructor, so LoginId and Bjbh return
			// null on a new object while their neighbours return empty strings.
			_loginname = string.Empty;
			_createdate = DateTime.Now;
			_createName = string.Empty;
			_lastUpdateDateTime = DateTime.Now;
			_lastUpdateUser = string.Empty;
            _gcqddz = string.Empty;
		}
        /// <summary>
        /// 工程区段代码
        /// </summary>
        public virtual string Gcqddz
        {
            get { return _gcqddz; }
            set { _gcqddz = value; }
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
		/// 项目名称 
		/// </summary>
		public virtual string Xmmc
		{
			get { return _xmmc; }
			set { _xmmc = value; }
		}
		/// <summary>
		/// 文件名称 
		/// </summary>
		public virtual string Wjmc
		{
			get { return _wjmc; }
			set { _wjmc = value; }
		}
		/// <summary>
		/// 文件内容 
		/// </summary>
		public virtual string Wjnr
		{
			get { return _wjnr; }
			set { _wjnr = value; }
		}
		/// <summary>
		/// 文件地址 
		/// </summary>
		public virtual string Wjdz
		{
			get { return _wjdz; }
			set { _wjdz = value; }
		}
		/// <summary>
		/// 开标室 
		/// </summary>
		public virtual string Kbs
		{
			get { return _kbs; }
			set { _kbs = value; }
		}
		/// <summary>
		/// 开标日期 
		/// </summary>
		public virtual DateTime Kbrq
		{
			get { return _kbrq; }
			set { _kbrq = value; }
		}
		/// <summary>
		/// 开标时间 
		/// </summary>
		public virtual string Kbsj
		{
			get { return _kbsj; }
			set { _kbsj = value; }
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
		/// 操作者 
		/// </summary>
		public virtual string Operater
		{
			get { return _operater; }
			set { _operater = value; }
		}
		/// <summary>
		/// 当前操作员ID 
		/// </summary>
		public virtual string LoginId
		{
			get { return _loginId; }
			set { _loginId = value; }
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
		/// 制单人姓名 
		/// </summary>
		public virtual string CreateName
		{
			get { return _createName; }
			set { _createName = value; }
		}
        /// <summary>
		/// 最后更新时间日期 
		/// </summary>
		 public virtual DateTime LastUpdateDateTime
		{
			 get { return _lastUpdateDateTime; }
			 set { _lastUpdateDateTime = value; }
		}
		/// <summary>
		/// 最后更新用户id 
		/// </summary>
		 public virtual string LastUpdateUser
		{
			 get { return _lastUpdateUser; }
			 set { _lastUpdateUser = value; }
		}

		/// <summary>
		/// 此对象是否与另一个对象等效。
		/// </summary>
		/// <param name="obj">要与当前对象进行比较的 System.Object。</param>
		/// <returns>如果指定的 System.Object 等于当前对象，则为 true；否则为 false。</returns>
		public override bool Equals( object obj )
		{
			// Null or a different runtime type gives false; otherwise the ids decide.
			if ( obj != null && GetType() == obj.GetType()  )
			{
				DMNZBWJ ds = ( DMNZBWJ ) obj ;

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
			// Evaluates to 34 ^ _id.GetHashCode(), since 27 ^ 57 is 34.
			hash= 27 ^ hash ^  _id.GetHashCode() ;
			
			return  hash;
		}

        // 答疑、工程量清单电子版、审核意见和售价：UCEditYdkbsj 与 UCEditZBWJ2 读写（后者用带 2 的文件字段和预审意见）
        public virtual string Wjdzdy { get; set; }
        public virtual string Gcqddzdy { get; set; }
        public virtual DateTime Dysj { get; set; }
        /// <summary>
        /// ZbwjSj and YswjSj are ints that start at 0; Dysj starts at DateTime.MinValue, not at the
        /// current time like the backing-field dates above.
        /// </summary>
        public virtual int ZbwjSj { get; set; }
        public virtual string Csyj { get; set; }
        public virtual string Fsyj { get; set; }
        public virtual string Wjmc2 { get; set; }
        public virtual string Wjdz2 { get; set; }
        public virtual string Wjdzdy2 { get; set; }
        public virtual string Gcqddz2 { get; set; }
        public virtual string Gcqddzdy2 { get; set; }
        public virtual int YswjSj { get; set; }
        public virtual string YsCsyj { get; set; }
        public virtual string YsFsyj { get; set; }

        #region IEquatable< DMNZBWJ> 成员
        /// <summary>
        /// 确定当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        public virtual bool Equals( DMNZBWJ  other )
		{
			 if( other == this )
				return true;
	        
			 // No type check here, so a derived object with the same id counts as equal.
			 return ( other != null )
				 && _id == other.Id;

		}

		#endregion
	}
}
