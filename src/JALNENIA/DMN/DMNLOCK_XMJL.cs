/*
 * Holds one project-manager lock record (项目经理加密信息表) as a serializable entity. It ties a person,
 * given by enterprise, person number, name and ID-card number, to a project and section, and
 * stores a lock reason, a lock time and a lock flag. Each public virtual property reads and writes
 * one private field with no checks. The constructor puts string.Empty in every string and the
 * current local time in both DateTime fields. Equality and hashing rest only on the inherited _id,
 * as in the other entities of this namespace.
 */
using System;

namespace JALNENIA.DMN 
{
    /// <summary>
    /// 项目经理加密信息表
    /// </summary>
    [Serializable]
    public class DMNLOCK_XMJL : NORTAVEL.DMN.DMNBase, IEquatable<DMNLOCK_XMJL> 
    {
        /// <summary>
        /// These fields map one-to-one onto the properties. The setters do not restrict _state to
        /// the yes/no meanings given on State, nor check the format of the ID-card number in _sfzh.
        /// </summary>
        private string _qybh;
        private string _rybh;
        private string _ryxm;
        private string _sfzh;
        private string _ggbh;
        private string _bdbh;
        private string _bmbh;
        private string _sdyy;
        /// <summary>
        /// _sdsj and _createdate are value types, so a new record carries the construction time
        /// rather than an empty value until a caller sets them.
        /// </summary>
        private DateTime _sdsj;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;

    	/// <summary>
    	/// _sdsj and _createdate come from two separate DateTime.Now reads, so they can differ
    	/// slightly on the same instance.
    	/// </summary>
    	public DMNLOCK_XMJL() 
    	{
            _qybh = string.Empty;
            _rybh = string.Empty;
            _ryxm = string.Empty;
            _sfzh = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _bmbh = string.Empty;
            _sdyy = string.Empty;
            _sdsj = DateTime.Now;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
    	}

    	#region 属性声明
        /// <summary>
        /// 企业编号
        /// </summary>
        public virtual string Qybh
        {
            get
            {
                return _qybh;
            }
            set
            {
                _qybh = value;
            }
        }

        /// <summary>
        /// 人员编号
        /// </summary>
        public virtual string Rybh 
        {
            get 
            { 
                return _rybh; 
            }
            set 
            { 
                _rybh = value; 
            }
        }

        /// <summary>
        /// 人员姓名
        /// </summary>
        public virtual string Ryxm 
        {
            get 
            { 
                return _ryxm; 
            }
            set 
            { 
                _ryxm = value; 
            }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        public virtual string Sfzh 
        {
            get 
            { 
                return _sfzh; 
            }
            set 
            { 
                _sfzh = value; 
            }
        }

        /// <summary>
        /// 工程编号
        /// </summary>
        public virtual string Ggbh 
        {
            get 
            { 
                return _ggbh; 
            }
            set 
            { 
                _ggbh = value; 
            }
        }

        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bdbh 
        {
            get 
            { 
                return _bdbh; 
            }
            set 
            { 
                _bdbh = value; 
            }
        }

        /// <summary>
        /// 表名编号
        /// </summary>
        public virtual string Bmbh 
        {
            get 
            { 
                return _bmbh; 
            }
            set 
            { 
                _bmbh = value; 
            }
        }

        /// <summary>
        /// 锁定原因
        /// </summary>
        public virtual string Sdyy 
        {
            get 
            { 
                return _sdyy; 
            }
            set 
            { 
                _sdyy = value; 
            }
        }

        /// <summary>
        /// 锁定时间
        /// </summary>
        public virtual DateTime Sdsj 
        {
            get 
            { 
                return _sdsj; 
            }
            set 
            { 
                _sdsj = value; 
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string Operater 
        {
            get 
            { 
                return _operater; 
            }
            set 
            { 
                _operater = value; 
            }
        }

        /// <summary>
        /// 是否。是锁定人员，否已解锁
        /// </summary>
        public virtual string State 
        {
            get 
            { 
                return _state; 
            }
            set 
            { 
                _state = value; 
            }
        }

        /// <summary>
        /// 创建人登陆ID
        /// </summary>
        public virtual string Loginid 
        {
            get 
            { 
                return _loginid; 
            }
            set 
            { 
                _loginid = value; 
            }
        }

        /// <summary>
        /// 创建人登陆名称
        /// </summary>
        public virtual string Loginname 
        {
            get 
            { 
                return _loginname; 
            }
            set 
            { 
                _loginname = value; 
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime Createdate 
        {
            get 
            { 
                return _createdate; 
            }
            set 
            { 
                _createdate = value; 
            }
        }
        #endregion

        #region Equals and GetHashCode implementation
        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals(object obj)
        {
            // Comparing an object with itself returns true at once.
            if (this == obj) return true;
            // Requires the same runtime type, so a derived-type instance is never equal here even
            // when its id matches.
            if ((obj == null) || (obj.GetType() != GetType())) return false;
           
            DMNLOCK_XMJL castObj = (DMNLOCK_XMJL)obj; 
            // Equality is decided by the id alone; lock reason, time, state and person fields play
            // no part.
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The constants combine to 34, so the hash is 34 ^ _id.GetHashCode(). An id hash of 0
            // gives 34, and an id hash of 2 gives 32. It stays consistent with Equals because both
            // read only _id.
            int hash = 57; 
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
        #endregion

        #region IEquatable<DMNLOCK_XMJL> 成员

        /// <summary>
        /// Type-specific Equals
        /// </summary>
        public virtual bool Equals(DMNLOCK_XMJL other)
        {
            // No type check here, unlike Equals(object), so a derived instance with a matching id
            // compares equal. Null returns false.
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);
        }

        #endregion
    }
}
