/*
 * Static helpers around send-back history and message handling, each building a SQL string and
 * running it through CommonSrv. Every text argument passes through SqlText, which doubles single
 * quotes before the value goes inside a quoted literal. Only SmsMessage catches errors; the other
 * three let database exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using JALNENIA.DMN;
using NORTAVEL.DAL;
using NHibernate;
using System.Data;


namespace NORTAVEL.DMN
{
    public class BackHistoryBLL:BaseBLL
    {
       /// <summary>
       /// 清空信息签收短信数据
       /// </summary>
       /// <param name="backHistory"></param>
        public static void SmsMessage(DMNBackHistory backHistory)
        {
            try
            {
                // The three values go into the stored procedure call as positional quoted
                // arguments, in the order message id, node code, back user.
                string sql = string.Format("exec dbo.dt_SmsMessage '{0}','{1}','{2}' ", SqlText(backHistory.Messageid), SqlText(backHistory.NodeCode), SqlText(backHistory.BackUser));

                NORTAVEL.SRV.CommonSrv.ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                // The failure is also recorded through ZBTB_LOG with a context string that appends
                // backHistory's ToString, then swallowed, so the caller cannot tell the call
                // failed.
                ZBTB_LOG.recordLog(ex.Message, "SmsMessage(DMNBackHistory)" + backHistory, "SmsMessage", "");
            }
        }

        //打回原因是否已确认
        public static List<string> GetBackHistory(string messageid,string nodeCode)
        {
            List<string> list=new List<string>();
            // top 1 with order by backDateTime desc keeps only the latest entry, so the list holds
            // either no items or exactly two: the cause, then the FAQ.
            string sql = string.Format(@"select top 1 barckCause,FAQ from BackHistory where messageid='{0}' and nodeCode='{1}' order by backDateTime desc ", SqlText(messageid), SqlText(nodeCode));
            DataTable dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery(sql);
            foreach (DataRow row in dt.Rows)
            {
                list.Add(row["barckCause"].ToString());
                list.Add(row["FAQ"].ToString());
            }
            return list;
        }
        /// <summary>
        /// 获取收件人账户ID
        /// </summary>
        /// <param name="msgid">收件箱编号</param>
        /// <param name="nodecode">节点</param>
        /// <returns></returns>
        public static DataTable Getruid(string msgid, string nodecode)
        {
            string sql = string.Format(@"select userid from messagehandle where messageid='{0}' and nodecode='{1}' ", SqlText(msgid), SqlText(nodecode));
            return NORTAVEL.SRV.CommonSrv.ExecuteQuery(sql);
        }
        public static void SendMessage2(string messageid, string userid, string ruid)
        {
            string sql = string.Format("exec dbo.dt_SmsMessage3 '{0}','{1}','{2}' ", SqlText(messageid), SqlText(userid), SqlText(ruid));
            NORTAVEL.SRV.CommonSrv.ExecuteNonQuery(sql);
        }

        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string; then a'b becomes a''b, so the
            // quote stays inside the SQL literal.
            return Convert.ToString(value).Replace("'", "''");
        }
        
    }
}
