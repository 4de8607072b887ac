/*
 * Reads a node's nodepass value by messageid and code and compares it with an expected value, and
 * writes a byte array into WorkflowHistory.Remark for one message, node and handler.
 */
using System;
using System.Linq;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL.DMN
{
    public class NodesBLL : BaseBLL
    {
        /// <summary>
        /// 从节点中获取落实方式
        /// </summary>
        /// <param name="messageid">招标消息体代码</param>
        /// <param name="nodeCode">节点编码</param>
        /// <returns></returns>
        public static string GetNodeCommitType(string messageid, string nodeCode)
        {
            // Inputs pass through SqlText, which doubles single quotes before they are placed
            // between quotes.
            string sql = string.Format("select nodepass from Nodes where messageid='{0}' and code='{1}' ", SqlText(messageid), SqlText(nodeCode));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
       

        /// <summary>
        /// 判断提交的方式
        /// </summary>
        /// <param name="messageid">消息体id</param>
        /// <param name="nodecode">节点代码</param>
        /// <param name="commitType">落实方式</param>
        /// <returns></returns>
        public static bool CommitType(string messageid, string nodecode, string commitType)
        {

            string type = GetNodeCommitType(messageid, nodecode);
            // A null or empty nodepass always gives false; otherwise string.Equals does an
            // ordinal, case-sensitive match, so "A" does not match "a".
            if (!string.IsNullOrEmpty(type) && type.Equals(commitType))
                return true;
            return false;
        }


        /// <summary>
        /// 保存节点数据
        /// </summary>
        /// <param name="messageid">消息体ID</param>
        /// <param name="nodeCode">节点编号</param>
        /// <param name="userId">用户ID</param>
        /// <param name="ZWData">word数据</param>
        /// <returns></returns>
        public static bool SavaNodeCommitData(string messageid, string nodeCode,string userId, byte[] ZWData)
        {
            // All values are bound as parameters, so no quote escaping is needed here.
            string sql = "update WorkflowHistory set Remark=@zwData where messageid=@mid and NodeCode=@nodecode and handledby=@userid";
            Pair[] paras = {
                                 new Pair("@zwData",ZWData),
                                 new Pair("@mid",messageid),
                                 new Pair("@nodecode",nodeCode),                                 
                                 new Pair("@userid",userId)  
                             };
            // Returns true when at least one row changed; if no row matches all three keys,
            // nothing is written and the result is false.
            return CommonSrv.ExecuteNonQuery(sql, paras) > 0;
        
        }
    }

}
