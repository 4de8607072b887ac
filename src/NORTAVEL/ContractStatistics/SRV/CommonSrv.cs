/*
 * Hands raw SQL text, without parameters, to NORTAVEL.SRV.CommonSrv and returns its DataTable
 * unchanged.
 */
using System.Data;

namespace NORTAVEL.ContractStatistics.SRV
{
    /// <summary>
    /// 查询统计的数据访问：查询交给 NORTAVEL.SRV.CommonSrv
    /// </summary>
    public static class CommonSrv
    {
        public static DataTable ExecuteQuery(string sql)
        {
            return NORTAVEL.SRV.CommonSrv.ExecuteQuery(sql);
        }
    }
}
