using System;

namespace NORTAVEL.DMN
{
    /// <summary>
    /// 表所有者 ID
    /// </summary>
    public interface IDMNUserBase : JALNENIA.IDMNBase, JALNENIA.IIdentifiedBase, JALNENIA.IModel, JALNENIA.IDMNAudit, JALNENIA.IDMNAddtion
    {
        /// <summary>
        /// 登记人
        /// </summary>
        string Operater
        {
            get;
            set;
        }
        /// <summary>
        /// 操作人（登录ID）
        /// </summary>
        string Loginid
        {
            get;
            set;
        }
        /// <summary>
        /// 操作人（登录姓名）
        /// </summary>
        string Loginname
        {
            get;
            set;
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        DateTime Createdate
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        string CreateUser
        {
            get;
            set;
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        DateTime LastUpdateDateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        string Type
        {
            get;
            set;
        }
    }
}
