/*
 * Asks the database, through CommonSrv, whether a user may take back a workflow step.
 */
using LZTools.Dal;
using NORTAVEL.SRV;

namespace JALNENIA.SRV
{
    /// <summary>
    /// 工作流服务
    /// </summary>
    public class SRVWorkflow
    {
        /// <summary>
        /// 用户办理的上一步骤能否撤回：该步骤由用户办理，且当前步骤（nodeCode）尚未办理
        /// </summary>
        public static bool AllowGetBack(string messageId, string nodeCode, string userId)
        {
            // A null nodeCode is sent as an empty string. The result is true only when the first
            // cell of the first row reads "1".
            return CommonSrv.ExecuteQuery("select fun_allowretake(@messageid, @nodecode, @userid)",
                new Pair[] { new Pair("@messageid", messageId), new Pair("@nodecode", nodeCode ?? ""), new Pair("@userid", userId) }).Rows[0][0].ToString() == "1";
        }
    }
}
