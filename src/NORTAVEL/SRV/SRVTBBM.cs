/*
 * Service for DMNTBBM records that provides filtered reads, inserts, updates, batch commits and a
 * workflow step that resets one state flag. GetList calls Zbtbgl.GetTbbmList when the configured
 * provider is OleDB. Otherwise it builds a whitelisted HQL query through the shared Db session and
 * caches the results in the "DMNTBBM" region, which Insert and Update evict before writing.
 * FlowAudit finds its row by raw SQL and updates both a DMNTBBM and a DMNTBBM_List that share that
 * id through BaseBLL.
 */
using System;
using System.Collections.Generic;

using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
using NHHelper;
using NHibernate;
using NHibernate.Metadata;
using log4net;

namespace NORTAVEL.SRV
{
    public class SRVTBBM
    {
        private SRVTBBM() { }
        private static readonly ILog log = LogManager.GetLogger(typeof(SRVTBBM));

        /// <summary>
        /// This is the same whitelist as in the other services: the identifier or a mapped property
        /// of DMNTBBM, matched case-sensitively, with null rejected.
        /// </summary>
        private static bool IsPropertyName(string name)
        {
            IClassMetadata meta = Db.SessionFactory.GetClassMetadata(typeof(DMNTBBM));
            return name != null && (name == meta.IdentifierPropertyName || Array.IndexOf(meta.PropertyNames, name) >= 0);
        }

        /// <summary>
        /// Each comma-separated term must be a property name, optionally prefixed "d.", followed by
        /// at most asc or desc. Any other shape, including an empty term, throws ArgumentException.
        /// When every term passes, the text is returned unchanged.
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

        /// <summary>
        /// With the OleDB provider the filters go as an array to Zbtbgl.GetTbbmList, using the Url
        /// from CommonSrv.ConnectStringZbtbgl. Otherwise the local query runs with at most 100 rows
        /// and no sort. Either way the rows are copied into a new list.
        /// </summary>
        public static IList<DMNTBBM> GetList(List<JALNENIA.FindEntity> list)
        {
            List<DMNTBBM> results = new List<DMNTBBM>();
            
            if (CommonSrv.config.Provider == DataProviderType.OleDBDataProvider)
            {
                JALNENIA.SRV.Zbtbgl myzbgl = new JALNENIA.SRV.Zbtbgl();
                myzbgl.Url = CommonSrv.ConnectStringZbtbgl;
                results.AddRange(myzbgl.GetTbbmList(list.ToArray()));
            }
            else
            {
                results.AddRange(GetList(list, 100));
            }
            return results;
        }

        public static IList<DMNTBBM> GetList(List<JALNENIA.FindEntity> list, int maxRows)
        {
            return GetList(list, maxRows, "");
        }

        public static IList<DMNTBBM> GetList(List<JALNENIA.FindEntity> list, int maxRows, string sort)
        {
            try
            {
                string cmdText = "from DMNTBBM d Where (1 = 1 ";
                int i = 0;
                FindRelation oldRelation = FindRelation.None;
                // Filters are grouped into parenthesised blocks, one for each run of consecutive
                // entries with the same Relation. Each filter gets a parameter named from its
                // property and position, such as Bdbh_0 or Ggbh_1.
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

                // Clearing the session discards loaded entities and pending unflushed changes, so
                // the query builds fresh instances.
                Db.Session.Clear();
                IQuery q = Db.Session.CreateQuery(cmdText);

                // Restarting at zero and walking the list in the same order reproduces the
                // parameter names written into the query text.
                i = 0;
                foreach (FindEntity p in list)
                {
                    q.SetString(string.Format("{0}_{1}", p.Name, i++), p.Value);
                }

                q.SetCacheable(true);
                q.SetMaxResults(maxRows);
                q.SetCacheRegion("DMNTBBM");
                object result = q.List<DMNTBBM>();
                return result == null ? null : result as IList<DMNTBBM>;
            }
            catch (Exception ex)
            {
                log.Error("获取所有的投标报名（项目情况）实例：", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies dto into a new DMNTBBM with LZNHHelper.DTO2DMN and inserts that copy. Errors are
        /// logged and rethrown, unlike the -1 result returned by SRVZJCQZB.Insert.
        /// </summary>
        public static void Insert(DMNTBBM dto)
        {
            try
            {
                Db.SessionFactory.EvictQueries("DMNTBBM");
                DMNTBBM dmn = new DMNTBBM();
                LZNHHelper.DTO2DMN(dto, dmn);
                Db.TransInsert(dmn);
            }
            catch (Exception ex)
            {
                log.Error("新增投标报名（项目情况）时发生错误：", ex);
                throw;
            }
        }

        public static void Update(DMNTBBM dto)
        {
            try
            {
                // Clearing first means Load cannot hand back an instance this session already
                // holds for that id, so the copy below lands on the object loaded now.
                Db.Session.Clear();
                Db.SessionFactory.EvictQueries("DMNTBBM");
                DMNTBBM dmn = Db.Session.Load(typeof(DMNTBBM), dto.Id) as DMNTBBM;
                dmn.Bdbh = dto.Bdbh;
                dmn.Bmdd = dto.Bmdd;
                dmn.Bz1 = dto.Bz1;
                dmn.Bz2 = dto.Bz2;
                dmn.Createdate = dto.Createdate;
                dmn.CreateUser = dto.CreateUser;
                dmn.Fxzzdj = dto.Fxzzdj;
                dmn.Ggbh = dto.Ggbh;
                dmn.Id = dto.Id;
                dmn.LastUpdateTime = dto.LastUpdateTime;
                dmn.Loginid = dto.Loginid;
                dmn.Loginname = dto.Loginname;
                dmn.Operater = dto.Operater;
                dmn.SFTJCL = dto.SFTJCL;
                dmn.Sjbbh = dto.Sjbbh;
                dmn.State = dto.State;
                dmn.State_rwfs = dto.State_rwfs;
                dmn.State_zbjg = dto.State_zbjg;
                dmn.State_zgsc = dto.State_zgsc;
                dmn.Xmbh = dto.Xmbh;
                dmn.Xmjlzzdj = dto.Xmjlzzdj;
                dmn.Xmmc = dto.Xmmc;
                dmn.ZBDWYJ = dto.ZBDWYJ;
                dmn.Zbrmc = dto.Zbrmc;
                dmn.Zxzzdj = dto.Zxzzdj;
                dmn.Zzlbfx = dto.Zzlbfx;
                dmn.Zzlbzx = dto.Zzlbzx;
                Db.TransUpdate(dmn);
            }
            catch (Exception ex)
            {
                log.Error("修改投标报名（项目情况）时发生错误：", ex);
                throw;
            }
        }

        /// <summary>
        /// Builds a new DMNTBBM and passes it with dmn to LZNHHelper.DMN2DTO. The list overload
        /// maps each element in order, and a null list throws when enumerated.
        /// </summary>
        public static DMNTBBM DMN2DTO(DMNTBBM dmn)
        {
            DMNTBBM dto = new DMNTBBM();
            LZNHHelper.DMN2DTO(dto, dmn);
            return dto;
        }

        public static List<DMNTBBM> DMN2DTO(IList<DMNTBBM> list)
        {
            List<DMNTBBM> dtolist = new List<DMNTBBM>();
            foreach (DMNTBBM dmn in list)
            {
                dtolist.Add(DMN2DTO(dmn));
            }
            return dtolist;
        }


        public static void TransCommit(List<string> idlist, EntityAction act)
        {
            List<TranParameter> tplist = new List<TranParameter>();
            foreach (string id in idlist)
            {
                tplist.Add(new TranParameter(LZNHHelper.LoadObjectById(typeof(DMNTBBM), id), act));
            }
            Db.TransCommit(tplist);

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning a'b
        /// into a''b. Null stays null, which string.Format writes as an empty string.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 流程操作的处理
        /// </summary>
        public static Boolean FlowAudit(string ggbh, string bdbh, string userId, string userName, string state) {
            // Both objects take their Id from the same query on tbbm by ggbh and bdbh, so they
            // share one id; the query runs once for each object.
            DMNTBBM dmv_tbbm = new DMNTBBM();
            DMNTBBM_List dmv_tbbm_list = new DMNTBBM_List();


            dmv_tbbm.Id = CommonSrv.ExecuteScalarStr(string.Format("select id from tbbm where ggbh='{0}'  and bdbh='{1}' ", QuoteSql(ggbh), QuoteSql(bdbh)));
            dmv_tbbm = CommonSrv.LoadEntity(dmv_tbbm) as DMNTBBM;

            dmv_tbbm_list.Id = CommonSrv.ExecuteScalarStr(string.Format("select id from tbbm where ggbh='{0}'  and bdbh='{1}' ", QuoteSql(ggbh), QuoteSql(bdbh)));
            dmv_tbbm_list = CommonSrv.LoadEntity(dmv_tbbm_list) as DMNTBBM_List;
            // Only zgsc, rwfs and zbjg reset a flag to "0". Any other state, including null,
            // changes no flag, but the operator fields below are still written and saved.
            switch (state) { 
                case "zgsc":
                    dmv_tbbm.State_zgsc = "0";
                    dmv_tbbm_list.State_zgsc = "0";
                    break;
                case "rwfs":
                    dmv_tbbm.State_rwfs = "0";
                    dmv_tbbm_list.State_rwfs = "0";
                    break;
                case "zbjg":
                    dmv_tbbm.State_zbjg = "0";
                    dmv_tbbm_list.State_zbjg = "0";
                    break;
            }
            dmv_tbbm.Operater = userName;
            dmv_tbbm.Loginname = userName;
            dmv_tbbm.Loginid = userId;
            dmv_tbbm.LastUpdateTime = DateTime.Now;

            dmv_tbbm_list.Operater = userName;
            dmv_tbbm_list.Loginname = userName;
            dmv_tbbm_list.Loginid = userId;
            dmv_tbbm_list.LastUpdateTime = DateTime.Now;

            // The list object is saved first and its result is ignored; the method returns only
            // the result of updating the DMNTBBM.
            NORTAVEL.DMN.BaseBLL.Update(dmv_tbbm_list);
            return NORTAVEL.DMN.BaseBLL.Update(dmv_tbbm);
        }
    }
}
