/*
 * Extends the base model with who performed an operation and when the record was created:
 * operator, login id, login name and creation date. Each is a plain virtual property over its own
 * private field, with no checks on what is assigned.
 */
using System;

namespace JALNENIA
{
    /// <summary>
    /// 用户模型基对象,同时可以用于记录创建人信息
    /// </summary>
    [Serializable]
    public class DMNUserBase : DMNBase
    {
        #region IDMNUserBase 成员

        /// <summary>
        /// Unlike the inherited key fields, these three string fields are not initialised, so they
        /// read as null until set.
        /// </summary>
        private string _operater;
        /// <summary>
        /// 操作人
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
        private string _loginid;
        /// <summary>
        /// 操作人登录Id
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
        private string _loginname;
        /// <summary>
        /// 操作人登录名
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
        /// DateTime is a value type, so a creation date that was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _createdate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual System.DateTime Createdate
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
    }
}
