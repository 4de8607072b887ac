/*
 * Static service for DMNZBGG records, offering a filtered, cached query built from search
 * conditions, inserts and updates from DTOs, DTO conversion and a batch state change. All work
 * goes through the shared Db session and session factory. GetList caches its results in the
 * DMNZBGG query-cache region, and writes evict that region first, so a write invalidates lists
 * cached before it. Errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using log4net;
using JALNENIA.DMN;
using JALNENIA.DTO;
using JALNENIA;
using NHHelper;


namespace SolvaLix.SRV
{
/// <summary>
///	SRV unit of 招标公告 Business
/// </summary>
    public class SRVZBGG
    {

		//不允许实例化该类
		private SRVZBGG() {} 

		private static readonly ILog log = LogManager.GetLogger(typeof(SRVZBGG));

        /// <summary>
		///  获取所有记录
		/// </summary>
		///<param name="list">查询条件</param>
		///  <returns>获取所有的招标公告实例：</returns>
		public static IList<DMNZBGG> GetList( List<FindEntity> list )
		{
			// Defaults to at most 100 rows and no sort.
			return GetList(list, 100);
		}

        /// <summary>
		///  获取所有记录
		/// </summary>
		///<param name="list">查询条件</param>
		///<param name="maxRows">最大行数</param>
		///  <returns>获取所有的招标公告实例：</returns>
		public static IList<DMNZBGG> GetList(List<FindEntity> list, int maxRows )
		{
            return GetList(list,maxRows,"");
		}

        /// <summary>
		///  获取所有记录
		/// </summary>
		///<param name="list">查询条件</param>
		///<param name="maxRows">最大行数</param>
		///<param name="sort">排序</param>
		///  <returns>获取所有的招标公告实例：</returns>
        public static IList<DMNZBGG> GetList(List<FindEntity> list, int maxRows, string sort)
		{
			try
			{
                // The opening (1 = 1 keeps the text valid for an empty list, giving from DMNZBGG d
                // Where (1 = 1 ) .
                string hql = "from DMNZBGG d Where (1 = 1 ";

                int i = 0;

                FindRelation relation = FindRelation.None;

                foreach (FindEntity entity in list)
                {

                    // A run of conditions with the same relation shares one parenthesised group,
                    // and a change of relation closes that group and opens a new one. With
                    // relations R, R, S (none of them None), the clause becomes (1 = 1 ) R (d.a op
                    // :a_0 R d.b op :b_1 ) S (d.c op :c_2 ) .
                    if (relation == entity.Relation)
                        hql += string.Format("{3} d.{0} {1} :{0}_{2} ", entity.Name, FindEntityTool.ToString(entity.Action), i++, FindEntityTool.ToString(entity.Relation));
                    else
                        hql += string.Format(") {3} (d.{0} {1} :{0}_{2} ", entity.Name, FindEntityTool.ToString(entity.Action), i++, FindEntityTool.ToString(entity.Relation));
                    relation = entity.Relation;
                }
                hql += ") ";

                // A sort containing anything beyond letters, digits, underscore, dot, comma or
                // space is dropped silently, so d.Ggbh desc is used but d.Ggbh; is not.
                if (sort != null && sort.Trim() != "" && IsSafeSort(sort))
                    hql += string.Format("order by {0} ", sort);

                // Clear detaches every entity the shared session holds, so changes on them that
                // are not yet flushed are dropped.
                Db.Session.Clear();

                IQuery q = Db.Session.CreateQuery(hql);

                // The counter restarts and walks the list in the same order, so each name matches
                // its placeholder built above, such as Ggbh_0; every value is bound as a string.
                i = 0;

                foreach (FindEntity entity in list)
                {
                    q.SetString(string.Format("{0}_{1}", entity.Name, i++), entity.Value);
                }


                // Results are cached in the DMNZBGG region and at most maxRows are returned.
                q.SetCacheable(true);
                q.SetMaxResults(maxRows);
                q.SetCacheRegion("DMNZBGG");

                object obj = q.List<DMNZBGG>();

                return (obj != null) ? (IList<DMNZBGG>)obj : null;
			}
			catch(Exception e)
			{
				log.Error("获取所有的招标公告实例：",	e) ;
				throw;
			}
		}

        private static bool IsSafeSort(string sort)
        {
            foreach (char c in sort)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == ',' || c == ' '))
                    return false;
            }
            return true;
        }

		/// <summary>
		///  新增记录
		/// </summary>
		/// <param name="dto">招标公告</param>
		public static void Insert(DTOZBGG dto)
		{
			try
			{
				// Evicting before the write means no cached GetList result outlives it.
				Db.SessionFactory.EvictQueries( "DMNZBGG" );
				//DTO2DMN
				DMNZBGG dmn = new DMNZBGG();
				LZNHHelper.DTO2DMN( dto, dmn );
				Db.TransInsert( dmn );
			}
			catch(Exception e)
			{
				log.Error("新增招标公告时发生错误：",	e) ;
				throw;
			}
		}

		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="dto">招标公告 </param>
		public static void Update(DTOZBGG dto)
		{
			try
			{
				Db.SessionFactory.EvictQueries( "DMNZBGG" );
				// Load may return a proxy, so a missing Id shows up as an error when the object is
				// used rather than as null.
				DMNZBGG dmn = Db.Session.Load( typeof(DMNZBGG), dto.Id ) as DMNZBGG ;
				LZNHHelper.DTO2DMN( dto, dmn );
				Db.TransUpdate( dmn );
			}
			catch(Exception e)
			{
				log.Error("修改招标公告时发生错误：",	e) ;
				throw;
			}
		}

        /// <summary>
        /// DMN类转化为DTO类 
        /// </summary>
        /// <param name="dmn"> DMNZBGG </param>
        /// <returns>返回值</returns>
        public static DTOZBGG DMN2DTO(DMNZBGG dmn)
        {
            DTOZBGG dto = new DTOZBGG();
            LZNHHelper.DMN2DTO(dto, dmn);
            return dto;
        }

        /// <summary>
        /// DMN集合：转化为DTO类型的list 
        /// </summary>
        /// <param name="list"> IList<DMNZBGG> </param>
        /// <returns>返回值</returns>
        public static List<DTOZBGG> DMN2DTO(IList<DMNZBGG> list)
        {
            List<DTOZBGG> rlist = new List<DTOZBGG>();
            foreach (DMNZBGG dmn in list)
                rlist.Add(DMN2DTO(dmn));
            return rlist;
        }

        /// <summary>
        /// 批量修改指定对象的审核状态
        /// </summary>
        /// <param name="idlist">记录ID列表</param>
        /// <param name="act">EntityAction : auditing, unaudit, submit, unsubmit</param>
        public static void TransCommit(List<string> idlist, EntityAction act)
        {
            List<TranParameter> list = new List<TranParameter>();

            foreach (string pid in idlist)
            {
                // Each id is loaded and paired with the same action, and the whole list goes to
                // Db.TransCommit in one call.
                list.Add(new TranParameter(
                    LZNHHelper.LoadObjectById(typeof(DMNZBGG), pid), act));
            }
            Db.TransCommit(list);
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="Id"></param>
		public static void Auditing(string Id)
		{
			try
			{
			}
			catch(Exception e)
			{
				log.Error("审核招标公告时发生错误：",	e) ;
				throw;
			}

        }
	}

}
