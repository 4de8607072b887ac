/*
 * Provides static data access for DMNZJCQ on the shared NHHelper session: a filtered HQL query
 * with result caching, and insert and update that report 1 for success or -1 for failure. It also
 * offers a copy helper and a batch commit by id. Insert and Update evict the DMNZJCQ query cache
 * region before writing, so cached GetList results are dropped. Update finds the stored row by
 * ZJCQBH, copies the caller's values onto it, flushes, reloads it and passes it to TransUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NHibernate;
using NHibernate.Criterion;
using NHHelper;

using log4net;
using log4net.Config;

namespace JALNENIA.SRV
{
    /// <summary>
    /// 专家抽取主表
    /// </summary>
    public class SRVZJCQ
    {
        private SRVZJCQ()
        {
        }
        private static readonly ILog log = LogManager.GetLogger(typeof(SRVZJCQ));
        /// <summary>
        /// A query field name must be letters, digits, underscores or dots only; a sort clause may
        /// also contain commas and whitespace, such as 'BDBH desc, Pbrq'.
        /// </summary>
        private static readonly Regex SafeName = new Regex(@"^[A-Za-z0-9_.]+$");
        private static readonly Regex SafeSort = new Regex(@"^[A-Za-z0-9_.,\s]+$");

        /// <summary>
        /// 返回查询对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<DMN.DMNZJCQ> GetList(List<FindEntity> list)
        {
            // Defaults to at most 100 rows and, through the next overload, no ordering.
            return GetList(list, 100);
        }

        /// <summary>
        /// 返回查询对象
        /// </summary>
        /// <param name="list"></param>
        /// <param name="maxRows"></param>
        /// <returns></returns>
        public static IList<DMN.DMNZJCQ> GetList(List<FindEntity> list, int maxRows)
        {
            return GetList(list, maxRows, "");
        }

        /// <summary>
        /// 返回查询对象
        /// </summary>
        /// <param name="list"></param>
        /// <param name="maxRows"></param>
        /// <param name="sort"></param>
        /// <returns></returns>
        public static IList<DMN.DMNZJCQ> GetList(List<FindEntity> list, int maxRows, string sort)
        {
            try
            {
                String hql = "from DMNZJCQ d Where (1 = 1 ";
                int index = 0;// 参数序号
                FindRelation relat = new FindRelation();
                foreach (FindEntity fe in list)
                {
                    if (fe.Name == null || !SafeName.IsMatch(fe.Name))
                    {
                        throw new ArgumentException("非法的查询字段：" + fe.Name);
                    }
                    // An entry whose Relation equals the fresh FindRelation extends the open
                    // bracket; any other entry closes it and opens a new one. Entries A (equal)
                    // and B (not) yield 'from DMNZJCQ d Where (1 = 1 [rel] d.A [op] :A_0 ) [rel]
                    // (d.B [op] :B_1 ) '.
                    if (relat == fe.Relation)
                    {
                        hql += string.Format("{3} d.{0} {1} :{0}_{2} ", fe.Name, FindEntityTool.ToString(fe.Action), index++, FindEntityTool.ToString(fe.Relation));
                    }
                    else
                    {
                        hql += string.Format(") {3} (d.{0} {1} :{0}_{2} ", fe.Name, FindEntityTool.ToString(fe.Action), index++, FindEntityTool.ToString(fe.Relation));
                    }
                }

                hql += ") ";
                // A null, empty or whitespace-only sort adds no order by clause and skips the
                // pattern check.
                if (sort != null && sort.Trim() != "")
                {
                    if (!SafeSort.IsMatch(sort))
                    {
                        throw new ArgumentException("非法的排序条件：" + sort);
                    }
                    hql += string.Format("order by {0} ", sort);
                }
                NHHelper.Db.Session.Clear();
                NHibernate.IQuery query = NHHelper.Db.Session.CreateQuery(hql);
                // Resetting the counter and walking the list in the same order reproduces each
                // Name_index name from the first pass; a name used twice still gets two distinct
                // parameters.
                index = 0;
                foreach (FindEntity fe in list)
                {
                    query.SetString(string.Format("{0}_{1}", fe.Name, index++), fe.Value);
                }
                query.SetCacheable(true);
                query.SetMaxResults(maxRows);
                // Insert and Update evict this region, so a later GetList does not read a result
                // cached before a write made through those methods.
                query.SetCacheRegion("DMNZJCQ");
                IList<DMN.DMNZJCQ> result = query.List<DMN.DMNZJCQ>();
                return result != null ? (IList<DMN.DMNZJCQ>)result : null;
            }
            catch (Exception ex)
            {
                log.Error("获取所有的专家抽取主表实例：", ex);
                throw;
            }
        }

        /// <summary>
        /// 添加专家抽取主表
        /// </summary>
        /// <param name="d">专家抽取主表</param>
        /// <returns>-1 添加失败  1 添加成功</returns>
        public static int Insert(DMN.DMNZJCQ d)
        {
            // num always ends as 1 or -1; every exception is logged and swallowed, so callers must
            // check the return value.
            int num = 0;
            try
            {
                NHHelper.Db.Session.Clear();
                NHHelper.Db.SessionFactory.EvictQueries("DMNZJCQ");
                NHHelper.Db.TransInsert(d);
                num = 1;
            }
            catch (Exception ex)
            {
                log.Error("新增专家抽取主表时发生错误：", ex);
                num = -1;
            }
            return num;
        }

        /// <summary>
        /// 修改专家抽取主表
        /// </summary>
        /// <param name="dto">专家抽取主表</param>
        /// <returns>-1 修改失败  1 修改成功</returns>
        public static int Update(DMN.DMNZJCQ dto)
        {
            int num = 0;
            try
            {
                NHHelper.Db.SessionFactory.EvictQueries("DMNZJCQ");
                // ZJCQBH is the identifier passed to Load. If no such row exists, NHibernate
                // throws on load or on first property access, and a null dto throws here; the
                // catch turns either case into -1.
                DMN.DMNZJCQ d = NHHelper.Db.Session.Load(typeof(DMN.DMNZJCQ), dto.ZJCQBH) as DMN.DMNZJCQ;
                d.Sjbbh = dto.Sjbbh;
                d.ZJCQBH = dto.ZJCQBH;
                d.YWLSH = dto.YWLSH;
                d.SQPBBH = dto.SQPBBH;
                d.XMBH = dto.XMBH;
                d.ZBGGBH = dto.ZBGGBH;
                d.BDBH = dto.BDBH;
                d.JHKSSJ = dto.JHKSSJ;
                d.JHJZSJ = dto.JHJZSJ;
                d.JHJHSJ = dto.JHJHSJ;
                d.SJKSSJ = dto.SJKSSJ;
                d.SJJZSJ = dto.SJJZSJ;
                d.SJJHSJ = dto.SJJHSJ;
                d.YZDBRS = dto.YZDBRS;
                d.PBZJRS = dto.PBZJRS;
                d.JSZZS = dto.JSZZS;
                d.JJZZS = dto.JJZZS;
                d.Bz1 = dto.Bz1;
                d.Bz2 = dto.Bz2;
                d.State = dto.State;
                d.Shrq = dto.Shrq;
                d.CreateUser = dto.CreateUser;
                d.CreateTimer = dto.CreateTimer;
                d.LastUpdateUser = dto.LastUpdateUser;
                d.LastUpdateTime = dto.LastUpdateTime;
                d.Pbrq = dto.Pbrq;
                d.Pbsj = dto.Pbsj;
                d.Pbs = dto.Pbs; 

                // Flush writes the copied values through the shared session; Clear then detaches
                // everything and Refresh re-reads the row into d, so TransUpdate receives the
                // stored state.
                NHHelper.Db.Session.Flush();
                NHHelper.Db.Session.Clear();
                NHHelper.Db.Session.Refresh(d);
                NHHelper.Db.TransUpdate(d);
                num = 1;
            }
            catch (Exception ex)
            {
                log.Error("修改专家抽取主表时发生错误：", ex);
                num = -1;
            }
            return num;
        }
        #region 数据转换的方法
        /// <summary>
        /// Returns a separate DMNZJCQ filled by LZNHHelper.DMN2DTO from the argument; this code
        /// never attaches the new instance to a session.
        /// </summary>
        public static DMN.DMNZJCQ DMN2DTO(DMN.DMNZJCQ dmn)
        {
            DMN.DMNZJCQ r = new DMN.DMNZJCQ();
            NHHelper.LZNHHelper.DMN2DTO(r, dmn);
            return r;
        }

        public static List<DMN.DMNZJCQ> DMN2DTO(IList<DMN.DMNZJCQ> list)
        {
            List<DMN.DMNZJCQ> r = new List<DMN.DMNZJCQ>();
            foreach (DMN.DMNZJCQ dmn in list)
            {
                r.Add(DMN2DTO(dmn));
            }
            return r;
        }
        #endregion
        #region 批量提交事务
        /// <summary>
        /// 批量提交事务 操作失败会抛出异常
        /// </summary>
        /// <param name="idlist">ID数组</param>
        /// <param name="act">操作方式</param>
        /// <returns></returns>
        public static void TransCommit(List<String> idlist, EntityAction act)
        {
            List<TranParameter> list = new List<TranParameter>();
            foreach (String id in idlist)
            {
                // All ids are loaded first and keep their order; a failed load throws before
                // Db.TransCommit, and an empty idlist passes an empty list.
                list.Add(new TranParameter(NHHelper.LZNHHelper.LoadObjectById(typeof(DMN.DMNZJCQ), id), act));
            }
            NHHelper.Db.TransCommit(list);
        }
        #endregion

    }
}
