/*
 * Bypasses the base filter building: DoSearch runs its own parameterised SQL over the chosen
 * dates, stores the table in found and then raises the found-changed event. A wait indicator shows
 * during the query.
 */
using System;
using System.Data;
using LZTools.Dal;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 代理机构业绩和记分情况：每个代理机构在起止日期内办理的已发公告、标段、招标金额和被退回次数，以及企业库中的记分（qy_list.zkf）
    /// </summary>
    public class UCDLJGYJJF : DateRangeFindBase
    {
        /// <summary>
        /// Left joins keep every DL agency with no notice in range, and coalesce turns its amount
        /// to 0. Lots are counted from d.id and returns by the subquery, with both using the same
        /// date range.
        /// </summary>
        private const string Sql = "select q.qybh as 代理机构编号, q.qymc as 代理机构名称, count(distinct g.id) as 代理项目数, "
            + "count(d.id) as 代理标段数, coalesce(sum(d.zbje), 0) as 招标金额, "
            + "(select count(*) from backhistory h join zbgg b on b.messageid = h.messageid "
            + "where b.dljgbh = q.qybh and h.backdatetime between @begin and @end) as 退回次数, q.zkf as 记分 "
            + "from qy_list q left join zbgg g on g.dljgbh = q.qybh and g.state = '1' and g.blrq between @begin and @end "
            + "left join zbgg_bd d on d.ggbh = g.id "
            + "where q.qybh like 'DL%' group by q.qybh, q.qymc, q.zkf order by count(distinct g.id) desc, q.qybh";

        public UCDLJGYJJF()
        {
            Name = "UCDLJGYJJF";
            // 默认本年一月一日至今天
            ucBeginTime.Value = new DateTime(DateTime.Now.Year, 1, 1);
            ucEndTime.Value = DateTime.Now;
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        public override void DoSearch()
        {
            LZTools.Forms.FormWait.StartWait();
            try
            {
                // End becomes the last second of the end day, so between includes all of that day.
                Pair[] prms = new Pair[]
                {
                    new Pair("@begin", ucBeginTime.Value.Date),
                    new Pair("@end", ucEndTime.Value.Date.AddDays(1).AddSeconds(-1))
                };
                found = NORTAVEL.SRV.CommonSrv.ExecuteQuery(Sql, prms);
            }
            finally
            {
                LZTools.Forms.FormWait.EndWait();
            }
            // Raised only after EndWait and only on success, because an exception leaves the
            // method before this line.
            RaiseFoundChanged(found);
        }
    }
}
