/*
 * Caches dictionary rows in one static DataTable shared by all callers. The first LoadDictionary
 * call for a type queries the database and appends the rows, and later calls for that type are
 * served from memory. LoadFieldsShowWidth queries AutoFieldSize directly.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace NORTAVEL.SRV
{
    /// <summary>
    /// 配置
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// 字典
        /// </summary>
        private static DataTable dictionary = null;
        /// <summary>
        /// 已加载过的类型
        /// </summary>
        private static List<string> loadTypes = new List<string>();
        /// <summary>
        /// 加载字典
        /// </summary>
        /// <param name="oftype"></param>
        /// <returns></returns>
        public static DataTable LoadDictionary(string oftype)
        {
            DataTable dt = null;
            string safeType = oftype == null ? null : oftype.Replace("'", "''");
            // Only types whose query returned rows are listed, so a hit filters the cache. Clone
            // copies the schema only, Select matches the escaped type ordered by sort, and
            // ImportRow copies each row so callers cannot change the cache.
            if (loadTypes.Contains(oftype))
            {
                dt = dictionary.Clone();
                DataRow[] rows = dictionary.Select(string.Format("oftype = '{0}'", safeType), "sort");
                foreach (DataRow row in rows)
                {
                    dt.ImportRow(row);
                }
                return dt;
            }
            else
            {
                string sql = string.Format("select * from dictionary where oftype = '{0}' order by sort", safeType);
                dt = CommonSrv.ExecuteQuery(sql);
                // A null or empty result is not cached, so a type with no rows is queried again on
                // each call.
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dictionary == null)
                    {
                        // The first non-empty result sets the cache schema; later results are
                        // appended row by row.
                        dictionary = dt.Copy();
                    }
                    else
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            dictionary.ImportRow(row);
                        }
                    }
                    if(!loadTypes.Contains(oftype))
                    {
                        loadTypes.Add(oftype);
                    }
                }
                return dt;
            }
        }

        public static DataTable LoadFieldsShowWidth(string tableName)
        {
            DataTable dt = null;
            string sql = string.Format("select * from AutoFieldSize", tableName);
            dt = CommonSrv.ExecuteQuery(sql);
            return dt;
        }
    }
}
