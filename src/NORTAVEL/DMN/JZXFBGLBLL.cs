/*
 * Static helpers that either add keyword filters to a caller's condition list or format SQL text
 * and run it through CommonSrv, escaping every inserted value with SqlText.
 */
using System;
using System.Collections.Generic;
using NORTAVEL;
using NORTAVEL.SRV;
using System.Data;
using JALNENIA.DTO;
using NHibernate;
using NHibernate.Type;
using log4net;
using JALNENIA.DMN;
using System.Windows.Forms;
namespace NORTAVEL.DMN
{
    public class JZXFBGLBLL : BaseBLL
    {
        public static List<JALNENIA.FindEntity> FindJZXFBGL(string value, List<JALNENIA.FindEntity> findentity)
        {
            // With a non-empty value, four CONTAIN conditions are appended to the caller's own
            // list, which is also returned. The first is joined with AND and the rest with OR; an
            // empty value leaves the list unchanged.
            if (value != "")
            {
                findentity.Add(new JALNENIA.FindEntity("yhxm", value, JALNENIA.FindEntityAction.CONTAIN, JALNENIA.FindRelation.AND));
                findentity.Add(new JALNENIA.FindEntity("szdw", value, JALNENIA.FindEntityAction.CONTAIN, JALNENIA.FindRelation.OR));
                findentity.Add(new JALNENIA.FindEntity("yhbh", value, JALNENIA.FindEntityAction.CONTAIN, JALNENIA.FindRelation.OR));
                findentity.Add(new JALNENIA.FindEntity("sfzhm", value, JALNENIA.FindEntityAction.CONTAIN, JALNENIA.FindRelation.OR));
            }
            return findentity;
        }

        public static string GetYhbh(string type)
        {
            // A DataRowView's ToString gives its type name, so that text is answered with an empty
            // string and no query.
            if (type == "System.Data.DataRowView") return "";
            else return NORTAVEL.SRV.CommonSrv.ExecuteScalarStr(string.Format("select dbo.f_getyhbh('{0}',getdate())", SqlText(type)));
        }

        public static bool UpdateJZXFBMMGL(string pwd, string id)
        {
            // A blank password or empty id returns false before any SQL runs; a null pwd throws on
            // Trim.
            if (pwd.Trim() == "" || id == "")
                return false;
            // The id goes first and the password second; the method returns true only when
            // ExecuteNonQuery returns more than zero.
            string sql = string.Format("exec dbo.dt_JZXFBMMGL '{0}','{1}' ", SqlText(id), SqlText(pwd));
            return NORTAVEL.SRV.CommonSrv.ExecuteNonQuery(sql) > 0;
        }

        private static string SqlText(string value)
        {
            // Doubling each single quote keeps the value inside its '...' literal, so a'b becomes
            // a''b. A null value passes through, and string.Format then inserts nothing.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
