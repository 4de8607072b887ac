/*
 * Runs filtered, sorted and row-limited HQL queries over DMNYSWJ on the shared NHHelper session,
 * copies results into DTOs, and submits batch operations by id. The GetList overloads fill in
 * defaults of 100 rows and no sort. The full overload then builds the query text from FindEntity
 * entries and binds their values as named parameters. Field names and the sort clause are checked
 * against fixed character patterns before they enter the text, and results are cached in the
 * DMNYSWJ query cache region.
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
    /// 预审文件
    /// </summary>
    public class SRVYSWJ
    {
        private SRVYSWJ()
        {
        }
        private static readonly ILog log = LogManager.GetLogger(typeof(SRVYSWJ));
        /// <summary>
        /// A name may hold only letters, digits, underscores and dots, such as Xmmc or a.b; the
        /// sort pattern also allows commas and whitespace, such as 'Xmmc desc, Id'.
        /// </summary>
        private static readonly Regex SafeName = new Regex(@"^[A-Za-z0-9_.]+$");
        private static readonly Regex SafeSort = new Regex(@"^[A-Za-z0-9_.,\s]+$");

        /// <summary>
        /// 返回查询对象
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<DMN.DMNYSWJ> GetList(List<FindEntity> list)
        {
            return GetList(list, 100);
        }

        /// <summary>
        /// 返回查询对象
        /// </summary>
        /// <param name="list"></param>
        /// <param name="maxRows"></param>
        /// <returns></returns>
        public static IList<DMN.DMNYSWJ> GetList(List<FindEntity> list, int maxRows)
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
        public static IList<DMN.DMNYSWJ> GetList(List<FindEntity> list, int maxRows, string sort)
        {
            try
            {
                String hql = "from DMNYSWJ d Where (1 = 1 ";
                int index = 0;// 参数序号
                FindRelation relat = new FindRelation();
                // An entry whose Relation equals the fresh FindRelation is appended inside the
                // open bracket; any other entry closes it and opens a new one. For A (equal) then
                // B (not), the text becomes 'from DMNYSWJ d Where (1 = 1 [rel] d.A [op] :A_0 )
                // [rel] (d.B [op] :B_1 ) '.
                foreach (FindEntity fe in list)
                {
                    if (fe.Name == null || !SafeName.IsMatch(fe.Name))
                    {
                        throw new ArgumentException("非法的查询字段：" + fe.Name);
                    }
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
                if (sort != null && sort.Trim() != "")
                {
                    if (!SafeSort.IsMatch(sort))
                    {
                        throw new ArgumentException("非法的排序条件：" + sort);
                    }
                    hql += string.Format("order by {0} ", sort);
                }
                // Clearing the shared session discards every object it tracks, including unflushed
                // changes, before the query runs.
                NHHelper.Db.Session.Clear();
                NHibernate.IQuery query = NHHelper.Db.Session.CreateQuery(hql);
                // The counter restarts and the list is walked in the same order, so each value
                // binds to the Name_index parameter written above; every value is bound as a
                // string.
                index = 0;
                foreach (FindEntity fe in list)
                {
                    query.SetString(string.Format("{0}_{1}", fe.Name, index++), fe.Value);
                }
                query.SetCacheable(true);
                query.SetMaxResults(maxRows);
                query.SetCacheRegion("DMNYSWJ");
                IList<DMN.DMNYSWJ> result = query.List<DMN.DMNYSWJ>();
                return result != null ? (IList<DMN.DMNYSWJ>)result : null;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so callers still receive every failure, including the
                // ArgumentException for a rejected name or sort.
                log.Error("获取所有的预审文件实例：", ex);
                throw;
            }
        }


        #region 数据转换的方法
        public static DTO.DTOYSWJ DMN2DTO(DMN.DMNYSWJ dmn)
        {
            DTO.DTOYSWJ r = new DTO.DTOYSWJ();
            NHHelper.LZNHHelper.DMN2DTO(r, dmn);
            return r;
        }

        /// <summary>
        /// A null list throws at the foreach; an empty one yields an empty list.
        /// </summary>
        public static List<DTO.DTOYSWJ> DMN2DTO(IList<DMN.DMNYSWJ> list)
        {
            List<DTO.DTOYSWJ> r = new List<DTO.DTOYSWJ>();
            foreach (DMN.DMNYSWJ dmn in list)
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
                // Every id is loaded before Db.TransCommit runs, so a failed load throws before
                // anything is submitted; duplicate ids give duplicate entries.
                list.Add(new TranParameter(NHHelper.LZNHHelper.LoadObjectById(typeof(DMN.DMNYSWJ), id), act));
            }
            NHHelper.Db.TransCommit(list);
        }
        #endregion

    }
}
