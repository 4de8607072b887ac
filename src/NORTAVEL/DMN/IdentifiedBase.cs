/*
 * Base class for entities keyed by a string Id, plus a Dirty flag for unsaved changes. Id reads as
 * the empty string until something assigns it.
 */
using System;
using JALNENIA;

namespace NORTAVEL.DMN
{
    /// <summary>
    /// 有主键的对象基类
    /// </summary>
    [Serializable]
    public class IdentifiedBase : IIdentifiedBase
    {
        protected string _id = "";

        /// <summary>
        /// 主键
        /// </summary>
        public virtual string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>有未保存的修改（不映射到表）</summary>
        public virtual bool Dirty { get; set; }
    }
}
