/*
 * Handles data access for enterprise bid-registration records. GetList either calls the Zbtbgl web
 * service or builds an HQL query from FindEntity conditions, checking every field and sort name
 * first. Query results are cached in the "DMNTBBM_List" region; Insert and Update evict that
 * region so later lists are re-read. TransCommit loads each id and commits them all with one
 * action in a single Db.TransCommit. Every method logs and rethrows its exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using JALNENIA;
using JALNENIA.SRV;
using JALNENIA.DMN;
using log4net;
using NHHelper;
using System.Collections;

namespace NORTAVEL.SRV
{
    /// <summary>
    /// TBBM_List声明、方法与实现。
    /// </summary>
    public class SRVTBBM_List
    {
        /// <summary>
        /// The private constructor stops instances from being created; every member is static.
        /// </summary>
        private SRVTBBM_List() { }

        static readonly ILog log = LogManager.GetLogger(typeof(SRVTBBM_List));

        /// <summary>
        /// Allows only word characters, whitespace, dots and commas, so a sort such as "d.Id desc,
        /// d.Name" passes while quotes or parentheses are rejected.
        /// </summary>
        private static readonly Regex hqlNamePattern = new Regex(@"^[\w\s.,]*$");

        private static void CheckHqlName(string name)
        {
            // A null name passes without any check.
            if (name != null && !hqlNamePattern.IsMatch(name))
                throw new ArgumentException("非法的查询字段：" + name);
        }

        /// <summary>
        /// 查询投标报名列表(企业报名列表)
        /// </summary>
        /// <param name="list">查询条件</param>
        /// <returns>投标报名列表(企业报名列表)实例</returns>
        public static List<DMNTBBM_List> GetList(List<FindEntity> list)
        {
            List<DMNTBBM_List> returnList = new List<DMNTBBM_List>();
            // With the web-service provider, the whole condition list goes to the remote
            // GetTbbm_List with no row limit here. Otherwise the local query returns at most 100
            // rows.
            if (CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                Zbtbgl zb = new Zbtbgl();
                zb.Url = CommonSrv.ConnectStringZbtbgl;
                returnList.AddRange(zb.GetTbbm_List(list.ToArray()));
            }
            else
            {
                returnList.AddRange(GetList(list, 100));
            }
            return returnList;
        }

        /// <summary>
        /// 根据条件查询一定数量的投标报名(企业报名列表).
        /// </summary>
        /// <param name="list">查询条件</param>
        /// <param name="maxRows">返回数量</param>
        /// <returns>投标报名列表</returns>
        public static IList<DMNTBBM_List> GetList(List<FindEntity> list, int maxRows)
        {
            return GetList(list, maxRows, "");
        }

        /// <summary>
        /// 根据条件查询一定数量的投标报名(企业报名列表).
        /// </summary>
        /// <param name="list">查询条件</param>
        /// <param name="maxRows">返回数量</param>
        /// <param name="sort">排序字段</param>
        /// <returns>投标报名列表</returns>
        public static IList<DMNTBBM_List> GetList(List<FindEntity> list, int maxRows,string sort)
        {
            try
            {
                #region 拼出该查询的HQL语句
                string hql = "from DMNTBBM_List d Where (1 = 1 ";
                int index = 0;
                // Starting from And, a first condition with And joins the "1 = 1" group, while Or
                // opens a new group. For example, conditions a And, b Or give "(1 = 1 and d.a …
                // :a_0 ) or (d.b … :b_1 ) ".
                FindRelation lastRelation = FindRelation.And;
                foreach (FindEntity entity in list)
                {
                    CheckHqlName(entity.Name);
                    if (lastRelation == entity.Relation)
                        hql += string.Format("{3} d.{0} {1} :{0}_{2} ", entity.Name, FindEntityTool.ToString(entity.Action), index++,FindEntityTool.ToString(entity.Relation));
                    else
                        hql += string.Format(") {3} (d.{0} {1} :{0}_{2} ", entity.Name, FindEntityTool.ToString(entity.Action), index++, FindEntityTool.ToString(entity.Relation));
                    lastRelation = entity.Relation;
                }
                // An empty condition list gives "(1 = 1 ) ", which matches every row up to
                // maxRows.
                hql += ") ";
                // A null, empty or all-blank sort adds no order clause; any other sort must pass
                // the same name check as the fields.
                if (sort != null && sort.Trim() != "")
                {
                    CheckHqlName(sort);
                    hql += string.Format("order by {0} ", sort);
                }
                #endregion
                Db.Session.Clear();
                NHibernate.IQuery iq = Db.Session.CreateQuery(hql);
                //为HQL语句中的参数赋值，注意赋值规则
                index = 0;
                foreach (FindEntity entity in list)
                {
                    iq.SetString(string.Format("{0}_{1}", entity.Name, index++), entity.Value);
                }
                // Results are cached in the "DMNTBBM_List" region that Insert and Update evict.
                iq.SetCacheable(true);
                iq.SetMaxResults(maxRows);
                iq.SetCacheRegion("DMNTBBM_List");
                object entityList = iq.List<DMNTBBM_List>();
                return (entityList as IList<DMNTBBM_List>);
            }
            catch (Exception ex)
            {
                log.Error("获取所有的投标报名（企业报名列表）实例：", ex);
                // A bare throw keeps the original stack trace after the error has been logged.
                throw;
            }
        }

        /// <summary>
        /// 新增投标报名（企业报名列表）
        /// </summary>
        /// <param name="dto">投标报名（企业报名列表）实例 </param>
        public static void Insert(DMNTBBM_List dto)
        {
            try
            {
                // The cache is evicted before the insert so cached lists do not miss the new row.
                Db.SessionFactory.EvictQueries("DMNTBBM_List");
                DMNTBBM_List dm = new DMNTBBM_List();
                LZNHHelper.DTO2DMN(dto, dm);
                Db.TransInsert(dm);
            }
            catch (Exception ex)
            {
                log.Error("新增投标报名（企业报名列表）时发生错误：", ex);
                throw;
            }
        }

        /// <summary>
        /// 修改投标报名（企业报名列表）
        /// </summary>
        /// <param name="dto">投标报名（企业报名列表）实例 </param>
        public static void Update(DMNTBBM_List dto)
        {
            try
            {
                Db.SessionFactory.EvictQueries("DMNTBBM_List");
                // Session.Load returns a proxy; when no row has this id, NHibernate throws once
                // the proxy is first read. The DTO values are then copied onto the loaded object.
                DMNTBBM_List dm = Db.Session.Load(typeof(DMNTBBM_List),dto.Id) as DMNTBBM_List;
                LZNHHelper.DTO2DMN(dto, dm);
                Db.TransUpdate(dm);
            }
            catch (Exception ex)
            {
                log.Error("修改投标报名（企业报名列表）时发生错误：", ex);
                throw;
            }
        }

        /// <summary>
        /// 对系统中的投标报名（企业报名列表）进行新增、修改或删除操作，该方法提供事务控制。
        /// </summary>
        /// <param name="idlist">投标报名（企业报名列表）编号列表</param>
        /// <param name="act">操作类型</param>
        public static void TransCommit(List<string> idlist, EntityAction act)
        {
            List<TranParameter> tranlist = new List<TranParameter>();
            foreach (string id in idlist)
            {
                // Every id is loaded before any change is made, and the whole list is committed
                // with the same action in a single call.
                tranlist.Add(new TranParameter(LZNHHelper.LoadObjectById(typeof(DMNTBBM_List), id), act));
            }
            Db.TransCommit(tranlist);
        }
    }
}
