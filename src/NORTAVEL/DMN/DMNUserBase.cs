/*
 * Base entity that adds operator, login, creator, timestamp and type fields on top of DMNBase and
 * exposes them for IDMNUserBase. There is no constructor, so strings start null and the two dates
 * start at DateTime.MinValue. Entities here that set their own fields use empty strings and the
 * current time instead.
 */
using System;

namespace NORTAVEL.DMN
{
    public class DMNUserBase : DMNBase,IDMNUserBase
    {
        /// <summary>
        /// Nothing in this class assigns these fields; values arrive only through the setters.
        /// </summary>
        private string _operater;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;
        private string _createUser;

        private DateTime _lastUpdateDateTime;
        private string _type;
        #region IDMNUserBase 成员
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
		/// 制单用户id
		/// </summary>
		public virtual string CreateUser
		{
			 get { return _createUser; }
			 set { _createUser = value; }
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
        /// 类型
        /// </summary>
        public virtual string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        #endregion

    }
}
