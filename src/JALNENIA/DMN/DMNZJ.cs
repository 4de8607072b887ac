/*
 * Holds one person's record — names, codes, contact and account text and audit fields — as get/set
 * properties, with equality and hashing based only on the _id inherited from DMNBase. The
 * constructor sets every string to empty and both times to the current local time. Nothing here
 * keeps the audit fields current; callers must set CreateUser, LastUpdateUser and LastUpdateTime
 * themselves.
 */
using System;
using NORTAVEL.DMN;


namespace JALNENIA.DMN
{
	[Serializable]
	public class DMNZJ : DMNBase, IEquatable<DMNZJ>
	{
        private string _zjxm;
        private string _zjdw;
        private string _lb;
        private string _dh;
        private string _szqy;
        private string _khh;
        private string _zh;
        private string _createUser;
        /// <summary>
        /// Defaults to the construction time, not to an empty date.
        /// </summary>
        private DateTime _createTime;
        private string _lastUpdateUser;
        private DateTime _lastUpdateTime;
        private string _zjh;
        private string _sfzh;

        /// <summary>
        /// Field order in the constructor has no effect, since each assignment is independent.
        /// </summary>
        public DMNZJ(){
        _zjxm = string.Empty;
        _zjdw = string.Empty;
        _lb = string.Empty;
        _dh = string.Empty;
        _szqy = string.Empty;
        _khh = string.Empty;
        _zh = string.Empty;
        _createUser = string.Empty;
        _createTime = DateTime.Now;
        _lastUpdateUser = string.Empty;
        // Read separately from _createTime, so the two may differ by a few ticks.
        _lastUpdateTime = DateTime.Now;
        _sfzh = string.Empty;
        _zjh = string.Empty;
        }

        #region GetterSetter
        /// <summary>
        /// 评委姓名
        /// </summary>
        public virtual string Zjxm
        {
            get { return _zjxm;}
            set { _zjxm = value;}
        }
        /// <summary>
        /// 评委单位
        /// </summary>
        public virtual string Zjdw
        {
            get { return _zjdw;}
            set { _zjdw = value;}
        }
        /// <summary>
        /// 类别
        /// </summary>
        public virtual string Lb
        {
            get { return _lb;}
            set { _lb = value;}
        }
        /// <summary>
        /// 电话
        /// </summary>
        public virtual string Dh
        {
            get { return _dh;}
            set { _dh = value;}
        }
        /// <summary>
        /// 所在区域
        /// </summary>
        public virtual string Szqy
        {
            get { return _szqy;}
            set { _szqy = value;}
        }
        /// <summary>
        /// 开户行
        /// </summary>
        public virtual string Khh
        {
            get { return _khh;}
            set { _khh = value;}
        }
        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Zh
        {
            get { return _zh;}
            set { _zh = value;}
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser;}
            set { _createUser = value;}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateTime
        {
            get { return _createTime;}
            set { _createTime = value;}
        }
        /// <summary>
        /// 最后编辑人
        /// </summary>
        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser;}
            set { _lastUpdateUser = value;}
        }
        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            // Setting other properties never touches this value.
            get { return _lastUpdateTime;}
            set { _lastUpdateTime = value;}
        }
        /// <summary>
        /// 执业证号
        /// </summary>
        public virtual string Zjh
        {
            get { return _zjh;}
            set { _zjh = value;}
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public virtual string Sfzh
        {
            get { return _sfzh;}
            set { _sfzh = value;}
        }
        #endregion

        /// <summary>
        /// The reference match comes first, then an exact runtime type match, then the id
        /// comparison; names and codes play no part.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (this == obj)
			   return true;
			if (obj == null || obj.GetType() != GetType())
			   return false;
			DMNZJ t = (DMNZJ)obj;
			return t != null &&
				   this._id == t.Id;
		}

		/// <summary>
		/// The result is 34 (27 ^ 57) XOR the id's hash, so equal ids give equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
		    int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
			return result;
		}

        /// <summary>
        /// Without a runtime type check, the id alone decides the result.
        /// </summary>
        public virtual bool Equals(DMNZJ other)
        {
            if (other == this)
                return true;
            return other != null &&
                   this._id == other.Id;
        }
	}
}
