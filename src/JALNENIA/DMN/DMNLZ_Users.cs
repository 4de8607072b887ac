/*
 * Holds one user account as a serializable entity. It carries a login code, two names, a password,
 * a remark, creator and editor ids with their times, a disabled flag kept as text with its date, a
 * numeric flag, a mobile number, company code and attribute, user type and an identity card
 * number. Every string starts empty, the three timestamps start at the local construction time and
 * the numeric flag starts at 0. Equality and hashing depend only on the inherited _id, so stored
 * content plays no part in comparisons.
 */
using System;
using System.Xml.Serialization ;
using JALNENIA;

namespace JALNENIA.DMN
{
    [Serializable]
    public class DMNLZ_Users : NORTAVEL.DMN.DMNBase,IEquatable< DMNLZ_Users>
	{
	    private string _code;
	    private string _name;
	    private string _password;
	    private string _cName;
	    private string _comment;
	    private string _create_Id;
	    private DateTime _create_Date;
	    private string _edit_Id;
	    private DateTime _edit_Date;
	    private string _disabled;
	    private DateTime _disabled_Date;
	    private int _needCalRes;
	    private string _mPhone;
	    private string _companyCode;
	    private string _company;
	    private string _type;
	    private string _userCardId;

        public DMNLZ_Users()
		{
			_code = string.Empty;
			_name = string.Empty;
			_password = string.Empty;
			_cName = string.Empty;
			_comment = string.Empty;
			_create_Id = string.Empty;
			_create_Date = DateTime.Now;
			_edit_Id = string.Empty;
			// Edit_Date equals the construction time on a new object until an edit sets it, so it
			// does not by itself show that an edit happened.
			_edit_Date = DateTime.Now;
			_disabled = string.Empty;
			// Disabled_Date starts at the construction time even while Disabled holds an empty
			// string, so the date alone does not show whether the account is disabled.
			_disabled_Date = DateTime.Now;
			// NeedCalRes is stored as an int rather than a bool; new accounts start at 0.
			_needCalRes = 0;
			_mPhone = string.Empty;
			_companyCode = string.Empty;
			_company = string.Empty;
			_type = string.Empty;
			_userCardId = string.Empty;
		}
		/// <summary>
		/// 登录名 
		/// </summary>
		public virtual string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		/// <summary>
		/// 名称 
		/// </summary>
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// 密码 
		/// </summary>
		public virtual string Password
		{
			// The value is stored and returned exactly as given; this class applies no
			// transformation or check of its own.
			get { return _password; }
			set { _password = value; }
		}
		/// <summary>
		/// 中文名 
		/// </summary>
		public virtual string CName
		{
			get { return _cName; }
			set { _cName = value; }
		}
		/// <summary>
		/// 备注 
		/// </summary>
		public virtual string Comment
		{
			get { return _comment; }
			set { _comment = value; }
		}
		/// <summary>
		/// 创建人 
		/// </summary>
		public virtual string Create_Id
		{
			get { return _create_Id; }
			set { _create_Id = value; }
		}
		/// <summary>
		/// 创建时间 
		/// </summary>
		public virtual DateTime Create_Date
		{
			get { return _create_Date; }
			set { _create_Date = value; }
		}
		/// <summary>
		/// 修改人 
		/// </summary>
		public virtual string Edit_Id
		{
			get { return _edit_Id; }
			set { _edit_Id = value; }
		}
		/// <summary>
		/// 修改时间 
		/// </summary>
		public virtual DateTime Edit_Date
		{
			get { return _edit_Date; }
			set { _edit_Date = value; }
		}
		/// <summary>
		/// 是否可用 
		/// </summary>
		public virtual string Disabled
		{
			get { return _disabled; }
			set { _disabled = value; }
		}
		/// <summary>
		/// 停用日期 
		/// </summary>
		public virtual DateTime Disabled_Date
		{
			get { return _disabled_Date; }
			set { _disabled_Date = value; }
		}
		/// <summary>
		/// 是否需要计算资源量 
		/// </summary>
		public virtual int NeedCalRes
		{
			get { return _needCalRes; }
			set { _needCalRes = value; }
		}
		/// <summary>
		/// 手机号码 
		/// </summary>
		public virtual string MPhone
		{
			get { return _mPhone; }
			set { _mPhone = value; }
		}
		/// <summary>
		/// 所属单位（只针对公司管理员） 
		/// </summary>
		public virtual string CompanyCode
		{
			get { return _companyCode; }
			set { _companyCode = value; }
		}
		/// <summary>
		/// 企业属性（只针对公司管理员） 
		/// </summary>
		public virtual string Company
		{
			get { return _company; }
			set { _company = value; }
		}
		/// <summary>
		/// 用户类型 
		/// </summary>
		public virtual string Type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// 身份证号码 
		/// </summary>
		public virtual string UserCardId
		{
			get { return _userCardId; }
			set { _userCardId = value; }
		}

		/// <summary>
		/// 此对象是否与另一个对象等效。
		/// </summary>
		/// <param name="obj">要与当前对象进行比较的 System.Object。</param>
		/// <returns>如果指定的 System.Object 等于当前对象，则为 true；否则为 false。</returns>
		public override bool Equals( object obj )
		{
			// An exact runtime type match is required before ids are compared; null or any other
			// type yields false.
			if ( obj != null && GetType() == obj.GetType()  )
			{
				DMNLZ_Users ds = ( DMNLZ_Users ) obj ;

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
			// 57 and 27 XOR to 34, so the hash is 34 ^ _id.GetHashCode(), consistent with id-only
			// equality.
			hash= 27 ^ hash ^  _id.GetHashCode() ;
			
			return  hash;
		}

        #region IEquatable< DMNLZ_Users> 成员
        /// <summary>
        /// 确定当前对象是否等于同一类型的另一个对象。
        /// </summary>
        /// <param name="other">要与此对象进行比较的对象。</param>
        public virtual bool Equals( DMNLZ_Users  other )
		{
			 if( other == this )
				return true;
	        
			 // A null other is false; otherwise only the ids decide, without the type check done
			 // by Equals(object).
			 return ( other != null )
				 && _id == other.Id;

		}

		#endregion
	}
}
