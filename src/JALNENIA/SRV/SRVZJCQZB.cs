/*
 * Reads and writes DMNZJCQZB records through NHibernate using the shared Db session helper. The
 * query methods check every filter name and sort term against the entity's NHibernate class
 * metadata before splicing it into HQL, bind each filter value as a named string parameter, and
 * cache results in the "DMNZJCQZB" query-cache region. Insert and Update evict that region before
 * writing so later cached queries rerun, and TransCommit hands a batch of loaded entities with one
 * action to Db.TransCommit.
 */
using System;
using System.Collections.Generic;

using JALNENIA;
using JALNENIA.DMN;
using NHHelper;
using NHibernate;
using NHibernate.Metadata;
using log4net;

namespace JALNENIA.SRV
{
    public class SRVZJCQZB
    {
        private SRVZJCQZB() { }
        private static readonly ILog log = LogManager.GetLogger(typeof(SRVZJCQZB));

        /// <summary>
        /// Accepts the mapped identifier property name or any mapped property name of DMNZJCQZB,
        /// compared case-sensitively; null gives false.
        /// </summary>
        private static bool IsPropertyName(string name)
        {
            IClassMetadata meta = Db.SessionFactory.GetClassMetadata(typeof(DMNZJCQZB));
            return name != null && (name == meta.IdentifierPropertyName || Array.IndexOf(meta.PropertyNames, name) >= 0);
        }

        /// <summary>
        /// Each comma-separated term, split on whitespace, must have one or two words: a property
        /// name with an optional "d." prefix, then optionally asc or desc in any case. If Xm and Dh
        /// are mapped, "d.Xm asc, Dh" passes and is returned unchanged; "Xm," throws because its
        /// empty last term has zero words.
        /// </summary>
        private static string CheckSort(string sort)
        {
            foreach (string part in sort.Split(','))
            {
                string[] words = part.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words.Length > 2)
                    throw new ArgumentException("sort");
                string prop = words[0].StartsWith("d.") ? words[0].Substring(2) : words[0];
                if (!IsPropertyName(prop))
                    throw new ArgumentException("sort");
                if (words.Length == 2 && !words[1].Equals("asc", StringComparison.OrdinalIgnoreCase) && !words[1].Equals("desc", StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("sort");
            }
            return sort;
        }

        public static IList<DMNZJCQZB> GetList(List<FindEntity> list)
        {
            return GetList(list, 100);
        }

        public static IList<DMNZJCQZB> GetList(List<FindEntity> list, int maxRows)
        {
            return GetList(list, maxRows, "");
        }

        public static IList<DMNZJCQZB> GetList(List<FindEntity> list, int maxRows, string sort)
        {
            try
            {
                string cmdText = "from DMNZJCQZB d Where (1 = 1 ";
                int i = 0;
                FindRelation oldRelation = FindRelation.None;
                // Each run of consecutive filters with the same Relation becomes one parenthesised
                // block: with relation texts R1, R1, R2 for names A, B, C the text becomes "(1 = 1
                // ) R1 (d.A OP :A_0 R1 d.B OP :B_1 ) R2 (d.C OP :C_2 )". An empty list leaves "(1
                // = 1 )", which matches every row.
                foreach (FindEntity p in list)
                {
                    if (!IsPropertyName(p.Name))
                        throw new ArgumentException("Name");
                    if (oldRelation == p.Relation)
                    {
                        cmdText += string.Format("{3} d.{0} {1} :{0}_{2} ", p.Name, FindEntityTool.ToString(p.Action), i++, FindEntityTool.ToString(p.Relation));
                    }
                    else
                    {
                        cmdText += string.Format(") {3} (d.{0} {1} :{0}_{2} ", p.Name, FindEntityTool.ToString(p.Action), i++, FindEntityTool.ToString(p.Relation));
                    }
                    oldRelation = p.Relation;
                }
                cmdText += ") ";
                if (sort != null && sort.Trim() != "")
                {
                    cmdText += string.Format("order by {0} ", CheckSort(sort));
                }

                // Clearing the session drops every entity it has loaded, along with unflushed
                // changes, so the query builds fresh instances.
                Db.Session.Clear();
                IQuery q = Db.Session.CreateQuery(cmdText);

                // The counter restarts at zero and the list is walked in the same order, so each
                // bound name matches the one written into the query text; every value is bound as
                // a string.
                i = 0;
                foreach (FindEntity p in list)
                {
                    q.SetString(string.Format("{0}_{1}", p.Name, i++), p.Value);
                }

                q.SetCacheable(true);
                q.SetMaxResults(maxRows);
                q.SetCacheRegion("DMNZJCQZB");
                object result = q.List<DMNZJCQZB>();
                return result == null ? null : result as IList<DMNZJCQZB>;
            }
            catch (Exception ex)
            {
                log.Error("获取所有的专家抽取子表实例：", ex);
                throw;
            }
        }

        /// <summary>
        /// Exact match on ZJCQZBBHS with no row limit, and unlike the filter overload it does not
        /// clear the session first.
        /// </summary>
        public static IList<DMNZJCQZB> GetList(string zJCQZBBHS)
        {
            try
            {
                string cmdText = "from DMNZJCQZB d Where d.ZJCQZBBHS = :ZJCQZBBHS";
                IQuery q = Db.Session.CreateQuery(cmdText);
                q.SetString("ZJCQZBBHS", zJCQZBBHS);
                q.SetCacheable(true);
                q.SetCacheRegion("DMNZJCQZB");
                object result = q.List<DMNZJCQZB>();
                return result == null ? null : result as IList<DMNZJCQZB>;
            }
            catch (Exception ex)
            {
                log.Error("获取所有的专家抽取子表信息实例：", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns 1 on success; any exception is logged and turned into -1 instead of being
        /// rethrown, so callers must check the result.
        /// </summary>
        public static int Insert(DMNZJCQZB dto)
        {
            try
            {
                Db.SessionFactory.EvictQueries("DMNZJCQZB");
                Db.TransInsert(dto);
                return 1;
            }
            catch (Exception ex)
            {
                log.Error("新增专家抽取子表时发生错误：", ex);
                return -1;
            }
        }

        public static int Update(DMNZJCQZB dto)
        {
            try
            {
                Db.SessionFactory.EvictQueries("DMNZJCQZB");
                // Loads the stored entity by dto.Id, copies the properties below onto it, then
                // saves it; the result codes are the same as for Insert.
                DMNZJCQZB dmn = Db.Session.Load(typeof(DMNZJCQZB), dto.Id) as DMNZJCQZB;
                dmn.Sjbbh = dto.Sjbbh;
                dmn.ZJCQZBBH = dto.ZJCQZBBH;
                dmn.ZJCQZBBHS = dto.ZJCQZBBHS;
                dmn.ZBGGBH = dto.ZBGGBH;
                dmn.BDBH = dto.BDBH;
                dmn.Pbbh = dto.Pbbh;
                dmn.ZYBH = dto.ZYBH;
                dmn.ZYMC = dto.ZYMC;
                dmn.Lb = dto.Lb;
                dmn.Zb1 = dto.Zb1;
                dmn.Zb2 = dto.Zb2;
                dmn.State = dto.State;
                dmn.Shrq = dto.Shrq;
                dmn.CreateUser = dto.CreateUser;
                dmn.CreateTimer = dto.CreateTimer;
                dmn.LastUpdateUser = dto.LastUpdateUser;
                dmn.LastUpdateTime = dto.LastUpdateTime;
                dmn.Xm = dto.Xm;
                dmn.Dh = dto.Dh;
                dmn.Dw = dto.Dw;
                dmn.Szqy = dto.Szqy;
                dmn.Sfz = dto.Sfz;
                dmn.Zjkhh = dto.Zjkhh;
                dmn.Zjzh = dto.Zjzh;
                Db.TransUpdate(dmn);
                return 1;
            }
            catch (Exception ex)
            {
                log.Error("修改专家抽取子表时发生错误：", ex);
                return -1;
            }
        }

        /// <summary>
        /// Loads each id with LZNHHelper.LoadObjectById, pairs every entity with the same action,
        /// and passes the whole batch to Db.TransCommit in one call.
        /// </summary>
        public static void TransCommit(List<string> idlist, EntityAction act)
        {
            List<TranParameter> tplist = new List<TranParameter>();
            foreach (string id in idlist)
            {
                tplist.Add(new TranParameter(LZNHHelper.LoadObjectById(typeof(DMNZJCQZB), id), act));
            }
            Db.TransCommit(tplist);

        }

    }
}
