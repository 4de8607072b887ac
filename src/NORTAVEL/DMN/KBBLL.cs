/*
 * Returns as a DataTable the zbwj rows with state '1' whose kbrq lies between the two given
 * values, bounds included.
 */
using System;
using System.Linq;
using System.Data;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL.DMN
{
    public class KBBLL : BaseBLL
    {
        /// <summary>
        /// 查询(指定)日期段内的开标活动
        /// </summary>
        /// <param name="BeginTime">开始日期</param>
        /// <param name="EndTime">结束日期</param>
        /// <returns></returns>
        public static DataTable FindKB(string BeginTime, string EndTime)
        {
            string SQL = string.Format("select * from zbwj where state='1' and kbrq between '{0}' and '{1}'",SqlText(BeginTime),SqlText(EndTime));

            return CommonSrv.ExecuteQuery(SQL);
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside the quoted
        /// literal; null passes through, and string.Format renders it as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }

}
