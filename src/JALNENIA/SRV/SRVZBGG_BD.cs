/*
 * Serves records of the zbgg_bd table as DMNZBGG_BD objects. One GetList builds raw SQL from
 * exact-match filters. The other builds an HQL query from FindEntity conditions with bound
 * parameters, which may be sorted, capped in rows and cached in region "DMNZBGG_BD". getZBTZS
 * reads zbgs rows for a ggbh/bdbh pair. The remaining helpers copy domain objects into DTOs, or
 * load objects by id and hand them with one action to a single Db.TransCommit call.
 */
using System;
using System.Collections.Generic;
using LZTools.Dal;
using JALNENIA.DTO;
using JALNENIA.DMN;
using NHibernate;
using NHHelper;
using System.Data;

namespace JALNENIA.SRV
{
    public class SRVZBGG_BD
    {
        /// <summary>
        /// Used only by the HQL GetList to log a failure before rethrowing it.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SRVZBGG_BD));

        #region 以前功能
        /// <summary>
        /// Private, since every member is static.
        /// </summary>
        private SRVZBGG_BD() 
        {
        }

        /// <summary>
        /// Callers splice names straight into query text, so only non-empty runs of letters, digits
        /// and underscores pass: "ggbh" passes, while "a b" and "" fail.
        /// </summary>
        private static bool IsFieldName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Allows dotted, comma-separated columns with directions, such as "d.bdbh desc, d.id", and
        /// rejects quotes or parentheses.
        /// </summary>
        private static bool IsSortClause(string sort)
        {
            foreach (char c in sort)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.' && c != ',' && !char.IsWhiteSpace(c))
                {
                    return false;
                }
            }
            return true;
        }
        public static IList<JALNENIA.DMN.DMNZBGG_BD> GetList(List<FindEntity> list)
        {
            string sql = "select * from zbgg_bd where 1=1 ";
            if (list != null)
            {
                foreach (FindEntity item in list)
                {
                    // Percent signs become spaces before trimming, so "%ggbh%" validates as
                    // "ggbh".
                    string name = item.Name.Replace('%', ' ').Trim();
                    if (!IsFieldName(name))
                    {
                        throw new ArgumentException("Invalid field name: " + name);
                    }
                    // Each condition is an ANDed equality, and doubled quotes turn O'Neil into
                    // 'O''Neil'.
                    sql += string.Format(" and {0}='{1}'", name, item.Value.Replace('%', ' ').Trim().Replace("'", "''"));
                }
            }
            DataTable table = NORTAVEL.SRV.CommonSrv.ExecuteQuery(sql);
            // The as cast adds null for any converted item that is not a DMNZBGG_BD.
            IList<IIdentifiedBase> list2 = NORTAVEL.SRV.CommonSrv.DataTable2DMNList(table, typeof(JALNENIA.DMN.DMNZBGG_BD));
            IList<JALNENIA.DMN.DMNZBGG_BD> result = new List<JALNENIA.DMN.DMNZBGG_BD>();
            foreach (IIdentifiedBase item in list2)
            {
                result.Add(item as JALNENIA.DMN.DMNZBGG_BD);
            }
            return result;
        }

        public static IList<JALNENIA.DMN.DMNZBGG_BD> GetList(List<FindEntity> list, int maxRows)
        {
            // An empty sort skips the order by clause.
            return GetList(list, maxRows, "");
        }

        public static IList<JALNENIA.DMN.DMNZBGG_BD> GetList(List<FindEntity> list, int maxRows, string sort)
        {
            try
            {
                string str = "from DMNZBGG_BD d Where (1 = 1 ";
                int i = 0;
                FindRelation findrl = FindRelation.AND;
                // The list must not be null, or foreach throws.
                foreach (FindEntity f in list)
                {
                    if (!IsFieldName(f.Name))
                    {
                        throw new ArgumentException("Invalid field name: " + f.Name);
                    }
                    // A condition with the same relation as the one before joins the open group. A
                    // changed relation closes the group and opens a new one joined by that
                    // relation. Starting from AND lets leading AND conditions join "1 = 1".
                    if (findrl == f.Relation)
                    {
                        // The running index keeps parameter names unique when a field repeats,
                        // e.g. :ggbh_0 and :ggbh_1.
                        str += string.Format("{3} d.{0} {1} :{0}_{2} ", f.Name, FindEntityTool.ToString(f.Action), i++, FindEntityTool.ToString(f.Relation));
                    }
                    else
                    {
                        str += string.Format(") {3} (d.{0} {1} :{0}_{2} ", f.Name, FindEntityTool.ToString(f.Action), i++, FindEntityTool.ToString(f.Relation));
                    }
                    findrl = f.Relation;
                }
                str += ") ";

                if (sort != null && sort.Trim() != "")
                {
                    if (!IsSortClause(sort))
                    {
                        throw new ArgumentException("Invalid sort expression: " + sort);
                    }
                    str += string.Format("order by {0} ", sort);
                }

                // Clearing evicts every object the session tracks, which discards any unflushed
                // changes.
                NHHelper.Db.Session.Clear();

                NHibernate.IQuery query = NHHelper.Db.Session.CreateQuery(str);
                // Restarts the index so the names match those written into the text, in the same
                // order.
                i = 0;
                foreach (FindEntity f in list)
                {
                    // Each value is bound as a string, whatever the action.
                    query.SetString(string.Format("{0}_{1}", f.Name, i++), f.Value);
                }
                query.SetCacheable(true);
                query.SetMaxResults(maxRows);
                query.SetCacheRegion("DMNZBGG_BD");

                object obj = query.List<JALNENIA.DMN.DMNZBGG_BD>();
                return obj != null ? (IList<JALNENIA.DMN.DMNZBGG_BD>)obj :
                                        null;
            }
            catch (Exception ex)
            {
                log.Error("获取所有的招标公告（标段列表）实例：", ex);
                // The bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 取得某标段的招标投标书
        /// </summary>
        public static DataTable getZBTZS(string ggbh, string bdbh)
        {
            // A null argument formats as empty, so it compares against ''.
            string sql = string.Format("select * from zbgs where ggbh='{0}' and bdbh='{1}' ",
                ggbh == null ? null : ggbh.Replace("'", "''"),
                bdbh == null ? null : bdbh.Replace("'", "''"));
            return NORTAVEL.SRV.CommonSrv.ExecuteQuery(sql);
        } 
        #endregion

        #region NH相关函数
        public static JALNENIA.DTO.DTOZBGG_BD DMN2DTO(JALNENIA.DMN.DMNZBGG_BD dmn)
        {
            DTOZBGG_BD dto = new DTOZBGG_BD();
            LZNHHelper.DMN2DTO(dto, dmn);
            return dto;
        }

        public static List<JALNENIA.DTO.DTOZBGG_BD> DMN2DTO(IList<JALNENIA.DMN.DMNZBGG_BD> list)
        {
            List<JALNENIA.DTO.DTOZBGG_BD> dtolist = new List<DTO.DTOZBGG_BD>();
            foreach (JALNENIA.DMN.DMNZBGG_BD dmn in list)
            {
                dtolist.Add(DMN2DTO(dmn));
            }
            return dtolist;
        }

        public static void TransCommit(List<string> idlist, EntityAction act)
        {
            List<TranParameter> tranli = new List<TranParameter>();
            foreach (string id in idlist)
            {
                // Every id is loaded and paired with the same action, and all of them are
                // committed together.
                tranli.Add(new TranParameter(LZNHHelper.LoadObjectById(typeof(DMNZBGG_BD), id), act));
            }
            Db.TransCommit(tranli);
        }
        #endregion 
    }
}
