/*
 * Unlocks a project manager's lock row for a bid section and writes a matching log entry, each as
 * a single SQL statement whose success means at least one row changed.
 */
using System;
using JALNENIA.DMN;

namespace NORTAVEL.DMN.BLL
{
    public class ZJFBBLL : BaseBLL
    {
        /// <summary>
        /// 解锁插存备案锁定项目经理
        /// </summary>
        public static bool unclockXMJL(String ggbh, String bdbh, String xmjlbh, String operater)
        {
            String sql = "update LOCK_XMJL set state='0',operater='{3}' where ggbh='{0}' and bdbh='{1}' and rybh='{2}' ";
            sql = string.Format(sql, EscapeSql(ggbh), EscapeSql(bdbh), EscapeSql(xmjlbh), EscapeSql(operater));
            return SRV.CommonSrv.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 锁定时添加日志
        /// </summary>
        public static bool SaveLogXMJL(String ggbh, String bdbh, String operater)
        {
            String sql = string.Format("insert into Log (id,mkmc,bjbh,xmmc,bdbh,opera,bz,loginid,loginname,createdate) values (newid(),'直接发包','{0}','转直接发包解锁项目负责人','{1}','解锁成功','解锁','{2}','{2}',getdate())", EscapeSql(ggbh), EscapeSql(bdbh), EscapeSql(operater));
            return SRV.CommonSrv.ExecuteNonQuery(sql) > 0;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, so a'b
            // becomes a''b. Null passes through, and string.Format renders it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
