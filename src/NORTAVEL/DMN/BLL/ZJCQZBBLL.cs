/*
 * Sets zj_state or dljg_state on zjcqzb rows whose ids the view v_zjtj_fytj selects by a key and a
 * kbrq range.
 */
using System;
using NORTAVEL.DMN;
using JALNENIA.DMN;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL.DMN.BLL
{
    public class ZJCQZBBLL : BaseBLL
    {
        private static string EscapeSql(string text)
        {
            // Doubles single quotes so a value stays inside its quoted literal; null passes
            // through, and string.Format then renders it as an empty string.
            return text == null ? null : text.Replace("'", "''");
        }

        public static bool UpdateZJSatate(string zjzh, string value,DateTime begDate,DateTime endDate)
        {
            string sql = "update zjcqzb set  zj_state='{0}' where id in(select id from v_zjtj_fytj where zjzh='{1}' and kbrq between '{2}' and '{3}') ";
            string strsql;
            // The dates are written in the current culture's default DateTime text, and BETWEEN
            // includes both ends.
            strsql = string.Format(sql, EscapeSql(value), EscapeSql(zjzh),begDate,endDate);

            // Returns true whenever the count is not negative, so matching no rows still returns
            // true.
            return CommonSrv.ExecuteNonQuery(strsql) >= 0;
        }

        public static bool UpdateDLJGSatate(string dljgbh, string value, DateTime begDate, DateTime endDate)
        {
            string sql = "update zjcqzb set  dljg_state='{0}' where id in(select id from  v_zjtj_fytj where dljgbh='{1}' and kbrq between '{2}' and '{3}' ) ";
            string strsql;
            strsql = string.Format(sql, EscapeSql(value), EscapeSql(dljgbh), begDate, endDate);

            return CommonSrv.ExecuteNonQuery(strsql) >= 0;
        }
    }
}
