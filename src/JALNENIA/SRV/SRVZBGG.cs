/*
 * Serves DMNZBGG records. GetList turns a list of FindEntity filters into an HQL query, checks
 * field names and sort text against regular expressions, binds values as named string parameters
 * and runs the query on the shared Db.Session with caching and a row limit. DMN2DTO copies
 * entities into DTOZBGG objects one at a time, and TransCommit loads each id and passes the whole
 * batch, with one EntityAction, to Db.TransCommit. Every member is static, and the private
 * constructor blocks instances.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NHibernate;
using JALNENIA.DMN;
using NHHelper;
using JALNENIA.DTO;
using log4net;

namespace JALNENIA.SRV
{
    public class SRVZBGG
    {
        private SRVZBGG() { }

        /// <summary>
        /// 获取符合条件的集合 默认容量100
        /// </summary>
        /// <param name="list">描述集合</param>
        public static IList<DMNZBGG> GetList(List<FindEntity> list)
        {
            // Rows past the hundredth are dropped.
            return GetList(list, 100);
        }

        /// <summary>
        /// 获取符合条件的集合,并制定容量
        /// </summary>
        /// <param name="list">描述集合</param>
        /// <param name="maxRows">集合容量</param>
        public static IList<DMNZBGG> GetList(List<FindEntity> list, int maxRows)
        {
            return GetList(list, maxRows, "");
        }

        /// <summary>
        /// 获取符合条件的集合,并制定容量和排序, 不适合经过转换之后的字段
        /// </summary>
        /// <param name="list">描述几个</param>
        /// <param name="maxRows">集合容量</param>
        /// <param name="sort">pattern：d.BeginTime desc  指定查询的排序</param>
        public static IList<DMNZBGG> GetList(List<FindEntity> list, int maxRows, string sort)
        {
            try
            {
                // The opening "(1 = 1 " gives the first group something to close, so an empty list
                // yields "from DMNZBGG d Where (1 = 1 ) " and returns all rows up to maxRows.
                string hql = "from DMNZBGG d Where (1 = 1 "; int i = 0;
                FindRelation beforerelation = FindRelation.none;
                foreach (var filed in list)
                {
                    // Names are spliced into the HQL text, so each must be one identifier: a
                    // letter or underscore, then word characters. Dotted paths and null fail with
                    // ArgumentException; the null test runs first because Regex.IsMatch throws on
                    // null.
                    if (filed.Name == null || !FieldNamePattern.IsMatch(filed.Name))
                        throw new ArgumentException("无效的查询字段：" + filed.Name);
                    // Filters in a row with the same relation share one parenthesized group, and a
                    // change opens a new group. With A and B both using relation R, the text
                    // becomes "(1 = 1 ) R (d.A op :A_0 R d.B op :B_1 ) ".
                    if (beforerelation == filed.Relation)
                    {
                        // Because i counts across all filters, a field used twice gets distinct
                        // parameters, such as Name_0 and Name_2.
                        hql += string.Format("{3} d.{0} {1} :{0}_{2} ", filed.Name,
                            FindEntityTool.ToString(filed.Action), i++, FindEntityTool.ToString(filed.Relation));
                    }
                    else
                    {
                        hql += string.Format(") {3} (d.{0} {1} :{0}_{2} ", filed.Name,
                            FindEntityTool.ToString(filed.Action), i++, FindEntityTool.ToString(filed.Relation));
                    }
                    beforerelation = filed.Relation;
                }
                 hql += ") ";
                if (sort != null && sort.Trim() != "")
                {
                    // Accepts comma-separated dotted names, each with an optional asc or desc in
                    // any case, such as "d.BeginTime desc, d.Id".
                    if (!SortPattern.IsMatch(sort))
                        throw new ArgumentException("无效的排序表达式：" + sort);
                    hql += string.Format("order by {0} ",sort);
                }

                // Clear evicts every loaded instance from the shared session and cancels its
                // pending saves, updates and deletes, so callers must flush their work first.
                Db.Session.Clear();
                IQuery query = Db.Session.CreateQuery(hql);
                // Restarting i and walking the list in the same order rebuilds each placeholder
                // name; both loops must advance i exactly once per entry.
                i = 0;
                foreach (var filed in list)
                {
                    // Every value is bound as a string, whatever the field's mapped type.
                    query.SetString(string.Format("{0}_{1}", filed.Name, i++), filed.Value);
                }
                query.SetCacheable(true);
                query.SetMaxResults(maxRows);
                query.SetCacheRegion("DMNZBGG");
                var re = query.List<DMNZBGG>();

                return re != null ? (IList<DMNZBGG>)re : null;
            }
            catch (Exception exc)
            {
                log.Error("获取所有的招标公告实例：", exc);
                // After logging, the original exception is rethrown with its stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// 招标公告DMN转DTO
        /// </summary>
        public static DTOZBGG DMN2DTO(DMNZBGG dmn)
        {
            DTOZBGG dto = new DTOZBGG();

            LZNHHelper.DMN2DTO(dto, dmn);                   //copy属性
            return dto;
        }

        /// <summary>
        /// 招标公告DMN集合转DTO集合
        /// </summary>
        public static List<DTOZBGG> DMN2DTO(IList<DMNZBGG> list)
        {
            List<DTOZBGG> dtolist = new List<DTOZBGG>();
            // A null list throws here; an empty one returns an empty list.
            foreach (var dmn in list)
            {
                dtolist.Add(SRVZBGG.DMN2DTO(dmn));
            }
            return dtolist;
        }


        /// <summary>
        /// 批量提交招标公告到数据库
        /// </summary>
        /// <param name="idlist">被提交对象的Id表达式</param>
        /// <param name="act">新建/修改/删除/加锁/解锁</param>
        public static void TransCommit(List<string> idlist, EntityAction act)
        {
            List<TranParameter> list = new List<TranParameter>();
            foreach (string id in idlist)
            {
                // All ids are loaded before the commit starts, so the batch is fully built first.
                list.Add(new TranParameter(LZNHHelper.LoadObjectById(typeof(DMNZBGG), id), act));
            }
            Db.TransCommit(list);
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(SRVZBGG));

        private static readonly Regex FieldNamePattern = new Regex(@"^[A-Za-z_]\w*$");

        private static readonly Regex SortPattern = new Regex(
            @"^\s*\w+(\.\w+)*(\s+(asc|desc))?(\s*,\s*\w+(\.\w+)*(\s+(asc|desc))?)*\s*$",
            RegexOptions.IgnoreCase);
    }
}
