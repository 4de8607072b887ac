/*
 * Serializable base model that holds a primary-key value and the name of its key field; both start
 * non-null and are virtual, so subclasses can override either property.
 */
using System;

namespace JALNENIA
{
    /// <summary>
    /// 模型对象基类
    /// </summary>
    [Serializable]
    public class DMNBase : IDMNBase
    {
        #region IDMNBase 成员

        protected string _id="";
        /// <summary>
        /// 主键属性
        /// </summary>
        public virtual string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        private string _idFieldName = "Id";
        /// <summary>
        /// 表的主键名
        /// </summary>
        public virtual string IdFieldName
        {
            get
            {
                return _idFieldName;
            }
            set
            {
                _idFieldName = value;
            }
        }

        public virtual string State
        {
            get
            {
                // State keeps nothing here: get always returns null and set discards the value, so
                // a subclass must override both to store a state.
                return null;
            }
            set
            {

            }
        }

        #endregion
    }
}
