/*
 * Adds two bmksrq bounds to the filters built by the base panel, so the query covers whole days
 * from the start date to the end date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALNENIA;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 招投标报建情况查询：已发公告的标段，按报名开始日期（bmksrq）的起止日期查询
    /// </summary>
    public class UCAgendaFindBase : DateRangeFindBase
    {
        public UCAgendaFindBase()
        {
            this.FindName = "v_ztb_bjqk";
            Name = "UCAgendaFindBase";
            // 默认本月一日至今天
            ucBeginTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ucEndTime.Value = DateTime.Now;
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        protected override List<FindEntity> GetData()
        {
            // 窗体的设计器把 FindName 置空，查询前复原
            this.FindName = "v_ztb_bjqk";
            List<FindEntity> list = base.GetData();
            // The start bound is midnight and the end bound is 23:59:59, so a range with the same
            // start and end day still covers that whole day.
            list.Add(new FindEntity("bmksrq", ucBeginTime.Value.ToString("yyyy-MM-dd 00:00:00"), FindEntityAction.GreaterThanOrEqual));
            list.Add(new FindEntity("bmksrq", ucEndTime.Value.ToString("yyyy-MM-dd 23:59:59"), FindEntityAction.LessThanOrEqual));
            return list;
        }
    }
}
