/*
 * Static helpers that read and change tender announcement data and its lots. Most of them format
 * single-quoted values into SQL text or stored-procedure calls and run them through CommonSrv,
 * returning a DataTable, a scalar string, or a bool built from the affected-row count. Every
 * string argument goes through SqlText before it is placed inside quotes. Saving or updating an
 * announcement together with its lots takes one of two paths, chosen by the configured provider:
 * the web service, or one NHibernate transaction that writes the announcement and all its lots
 * together. Several write methods log failures and rethrow, while Retake logs and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALNENIA;
using JALNENIA.DMN;
using log4net;
using NORTAVEL.SRV;
using System.Data;
using SolvaLix.SRV;
using NHibernate;


namespace NORTAVEL.DMN
{
    public class ZBGGBLL : BaseBLL
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is
        /// formatted into; for example a'b becomes a''b. Null is returned unchanged, and
        /// string.Format then inserts it as an empty string, giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 招标代理机构
        /// </summary>
        /// <returns></returns>
        public static DataTable GetZBDLJG()
        {
            // string.Format is given no arguments here, so the text is returned as written.
            string sql = string.Format("select * from [v_qy_dljg]");
            return CommonSrv.ExecuteQuery(sql);
        }

        public static DataTable FindFBBD(string bjbh)
        {
            string sql = string.Format("select * from v_fbfa_bd2 where bjbh='{0}' ", SqlText(bjbh));
            return CommonSrv.ExecuteQuery(sql);
        }
        /// <summary>
        /// 获取招标公告编号
        /// </summary>
        /// <returns></returns>
        public static String GetGGBH()
        {
            // The number is produced on the database side by a server function, based on the
            // database server's current time rather than the client clock.
            string sql = "select dbo.f_getzbggbh(getdate()) ";
            return CommonSrv.ExecuteScalarStr(sql);
        }

        public static String GetGGBH2(String type)
        {
            string sql = string.Format("select dbo.f_getzbggbh2('{0}',getdate())", SqlText(type));
            return CommonSrv.ExecuteScalarStr(sql);
        }
        /// <summary>
        /// 在新增的时候检查公告编号和公告ID是否已经存在
        /// </summary>
        /// <param name="ggid">公告ID</param>
        /// <param name="ggbh">公告编号</param>
        /// <param name="GGtype">公告类型</param>
        /// <returns>检查结果</returns>
        public static String CheckGGBH(String ggid, String ggbh, String GGtype)
        {
            // The stored procedure decides the result, and its first column of the first row comes
            // back as a string for the caller to interpret.
            string sql = string.Format("exec [dbo].[dt_CheckZBGGBH] '{0}','{1}' ,'{2}' ", SqlText(ggid), SqlText(ggbh), SqlText(GGtype));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        public static String GetBDBM(String ggbh, String ggid, int bdCount)
        {
            // The lot count is an int, so it is formatted directly into a quoted literal without
            // SqlText.
            String sql = string.Format("select dbo.f_getzbggbh_bdbm('{0}','{1}','{2}')", SqlText(ggbh), SqlText(ggid), bdCount.ToString());
            return CommonSrv.ExecuteScalarStr(sql);
        }
        /// <summary>
        /// 根据标段编号绑定对应的标段类别和任务类别
        /// </summary>
        /// <param name="bjbh">项目编号</param>
        /// <param name="bdbh">标段编号</param>
        /// <returns>返回datatable datacolumn:bdlb,rwlb</returns>
        public static DataTable GetBDLB(String bjbh, String bdbh)
        {
            string sql = string.Format("select bdlb,rwlb from fbfa_list where bjbh='{0}' and bdbh='{1}' ", SqlText(bjbh), SqlText(bdbh));
            return CommonSrv.ExecuteQuery(sql);
        }

        /// <summary>
        /// 查询招标公告的上传文件
        /// </summary>
        /// <param name="bjbh"></param>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static IList<DMNUploadFile> FindZBGGUploadFile(string bjbh,string ggbh)
        {
            IList<DMNUploadFile> list = new List<DMNUploadFile>();
            string sql = string.Format("exec dbo.dt_FindUploadFile_ZBBGG '{0}','{1}' ", SqlText(bjbh), SqlText(ggbh));
            try
            {
                DataTable dt = CommonSrv.ExecuteQuery(sql);
                // The generic conversion returns the base interface type. The foreach below casts
                // each element to DMNUploadFile while copying it into the typed list.
                List<IIdentifiedBase> list2 = CommonSrv.DataTable2DMNList(dt, typeof(DMNUploadFile));
                foreach (DMNUploadFile item in list2)
                {
                    list.Add(item);
                }
                return list;
            }
            catch (Exception)
            {

                // The catch only rethrows, so a query or conversion exception reaches the caller
                // with its stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// 审核发布方案表
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bjbh"></param>
        public static void AuditFBFA(string ggbh,string bjbh)
        {
            string sql = string.Format("exec  dbo.[dt_AudtiFBFA_list] '{0}','{1}' ", SqlText(ggbh), SqlText(bjbh));
            CommonSrv.ExecuteNonQuery(sql);
        }

        public static bool CancelAuditFBFA(string ggbh, string bjbh,string state)
        {
            string sql = string.Format("exec  dbo.[dt_CancelFBFAAudit] '{0}','{1}','{2}' ", SqlText(ggbh), SqlText(bjbh), SqlText(state));
            // Returns true only when the procedure reports at least one affected row.
            return CommonSrv.ExecuteNonQuery(sql) > 0 ;
        }
        /// <summary>
        /// 保存招标公告
        /// </summary>
        /// <param name="zbgg"></param>
        /// <param name="listBD"></param>
        /// <returns></returns>
        public static Boolean SaveZBGG(DMNZBGG zbgg, IList<DMNZBGG_BD> listBD)
        {
            // With the web-service provider the save goes through the web service, which takes an array, so the lots
            // are copied out of the list first; other providers save locally through NHibernate.
            if (CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {
                    // The lots are copied into a List so they can be turned into the array that
                    // the web-service method takes.
                    List<DMNZBGG_BD> list = new List<DMNZBGG_BD>();
                    list.AddRange(listBD);
                    return zbtbglWS.SaveZBGG(zbgg, list.ToArray());
                }
                catch (Exception ex)
                {
                    // Failures are written to the log and to ZBTB_LOG, with the announcement id
                    // and the lot count, and then rethrown, so this branch either returns the
                    // service's result or throws.
                    log.Error(ex.Message);
                    ZBTB_LOG.recordLog(ex.Message, "SaveZBGG(DMNZBGG zbgg, IList<DMNZBGG_BD> listBD)" + zbgg.Id + "标段个数" + listBD.Count, "SaveZBGG", "webservices");
                    throw;
                }
            }
            else
            {
                ISession session = NHHelper.Db.Session;
                // Clearing the session removes entities loaded earlier from its cache, so saving
                // these objects cannot conflict with stale instances of the same identity already
                // held by the session.
                session.Clear();
                ITransaction tx = session.BeginTransaction();
                try
                {
                    // The announcement is saved first so its Id is available to link each lot to
                    // it below.
                    session.Save(zbgg);
                    for (int i = 0; i < listBD.Count; i++)
                    {
                        DMNZBGG_BD bd = listBD[i];
                        // Each lot is pointed at the announcement by copying zbgg.Id into Ggbh,
                        // which overwrites any value the caller set.
                        bd.Ggbh = zbgg.Id;
                        session.Save(bd);
                    }
                    // The announcement and every lot are committed together. Any exception rolls
                    // back all of them, is logged and rethrown, so this method never returns
                    // false.
                    tx.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    tx.Rollback();
                    log.Error(ex.Message);
                    ZBTB_LOG.recordLog(ex.Message, "SaveZBGG(DMNZBGG zbgg, IList<DMNZBGG_BD> listBD)" + zbgg + "" + listBD, "SaveZBGG", "SQL");
                    throw;
                }
            }
        }
        /// <summary>
        /// 更新招标公告
        /// </summary>
        /// <param name="zbgg"></param>
        /// <param name="listBD"></param>
        /// <returns></returns>
        public static Boolean UpdaateZBGG(DMNZBGG zbgg, IList<DMNZBGG_BD> listBD) 
        {
            if (CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {
                    List<DMNZBGG_BD> list = new List<DMNZBGG_BD>();
                    list.AddRange(listBD);
                    return zbtbglWS.UpdaateZBGG(zbgg, list.ToArray());
        
                }
                catch (Exception ex)
                {
                    
                    log.Error(ex.Message);
                    ZBTB_LOG.recordLog(ex.Message, "UpdaateZBGG(DMNZBGG zbgg, IList<DMNZBGG_BD> listBD)" + zbgg.Id + "" + listBD.Count, "UpdaateZBGG", "SQL");
                    throw;
                }
            }
            else
            {
                ISession session = NHHelper.Db.Session;
                session.Clear();
                ITransaction tx = session.BeginTransaction();
                try
                {
                    // Unlike the save path, the lots' Ggbh is not reassigned here, so each lot
                    // must already carry its announcement link.
                    session.Update(zbgg);
                    for (int i = 0; i < listBD.Count; i++)
                    {
                        DMNZBGG_BD bd = listBD[i];
                        session.Update(bd);
                    }
                    tx.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // A failure in any update rolls back the announcement and all lots, then is
                    // logged and rethrown.
                    tx.Rollback();
                    log.Error(ex.Message);
                    ZBTB_LOG.recordLog(ex.Message, "UpdaateZBGG(DMNZBGG zbgg, IList<DMNZBGG_BD> listBD)" + zbgg.Id + "" + listBD.Count, "UpdaateZBGG", "SQL");
                    throw;
                }
            }
        }
        /// <summary>
        /// 更新招标公告编号
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Boolean UpdaateZBGGBH(String ggbh, String id)
        {
            try
            {
                // Returns true after the procedure runs; any error is logged and rethrown, so
                // false is never returned.
                CommonSrv.ExecuteNonQuery(string.Format("exec dbo.dt_UpdateZBGG_BH '{0}','{1}' ", SqlText(ggbh), SqlText(id)));
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                ZBTB_LOG.recordLog(ex.Message, "UpdaateZBGGBH(string ggbh, string id)" + ggbh + "" + id, "UpdaateZBGGBH", "SQL");
                throw;
            }

        }
        /// <summary>
        /// 更新招标公告的标段 标段编码
        /// </summary>
        /// <param name="bdid"></param>
        /// <param name="bdbm"></param>
        /// <returns></returns>
        public static Boolean updateZBGG_BD_BDBM(string bdid, string bdbm)
        {
            try
            {
                // The procedure receives the lot code first and the lot id second, which is the
                // reverse of this method's parameter order.
                CommonSrv.ExecuteNonQuery(string.Format("exec dbo.updateZBGG_bd_BDBM '{0}','{1}' ", SqlText(bdbm), SqlText(bdid)));
                return true;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                throw;
            }
        }

        public static Boolean DeleteZBGG(string ggbh, string messageid)
        {
            try
            {
                string sql = string.Format("exec dt_zbgg_del2  '{0}','{1}' ", SqlText(ggbh), SqlText(messageid));
                // True only when the procedure reports affected rows. Errors are logged with both
                // keys and rethrown.
                return CommonSrv.ExecuteNonQuery(sql) > 0;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                ZBTB_LOG.recordLog(ex.Message, "DeleteZBGG(string ggbh, string messageid)" + " ggbh:" + ggbh + " messageID:" + messageid, "DeleteZBGG", "SQL");
                throw;
            }
        }
        public static void DeleteKbsj(string ggbh)
        {
            // Removes every zbwj row with this ggbh, and does nothing if none match.
            string sql = string.Format("delete from zbwj where ggbh='{0}' ", SqlText(ggbh));
            CommonSrv.ExecuteNonQuery(sql);
        }
        /// <summary>
        /// 删除信息附件和链表
        /// </summary>
        /// <param name="messageid"></param>
        public static void DeleteMessage(string messageid)
        {
            CommonSrv.ExecuteNonQuery(string.Format("exec dt_deleteMessage '{0}' ", SqlText(messageid)));
        }

        public static Boolean Retake(string messageid)
        {
            try
            {
                // Unlike the other deletes, an exception here is logged and swallowed. A false
                // result therefore means either that no row matched or that the command failed.
                string sql = string.Format("delete from Messages where id='{0}' ", SqlText(messageid));
                return CommonSrv.ExecuteNonQuery(sql) > 0;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// 根据项目编号和代理机构名称查询招标公告标段
        /// </summary>
        /// <param name="bjbh"></param>
        /// <param name="dljgmc"></param>
        /// <returns></returns>
        public static DataTable FindAddZBGG_BD(string bjbh,string dljgmc)
        {
            // Both filters are exact matches, so a lot appears only when its project number and
            // agency name equal the given values.
            return CommonSrv.ExecuteQuery(string.Format("select * from v_zbgg_no_bd2 where bjbh='{0}' and dljgmc='{1}' ", SqlText(bjbh), SqlText(dljgmc)));
        }

        /// <summary>
        /// 根据信息ID查询对应的招标公告
        /// </summary>
        /// <param name="messageid"></param>
        /// <returns></returns>
        public static DataTable FindZBGGByMessageID(string messageid)
        {
            String sql = string.Format("select * from zbgg where MessageId='{0}' ", SqlText(messageid));
            try
            {
                return CommonSrv.ExecuteQuery(sql);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                throw ;
            }
        }

        public static void UpdateMessageTitle(string msid, string ggbh,string bdbm)
        {
            string sql = string.Format("exec dbo.[dt_UpdateMessageTitle] '{0}','{1}','{2}' ", SqlText(msid), SqlText(ggbh), SqlText(bdbm));
            CommonSrv.ExecuteNonQuery(sql);
        }

        public static Boolean CheckZBGG(string ggbh, string messageid)
        {
            string sql = string.Format("exec [dbo].[dt_CheckZBGG]  '{0}','{1}'", SqlText(ggbh), SqlText(messageid));
            // The scalar result is parsed as an int, so a null or non-numeric result makes
            // int.Parse throw instead of returning false. Any positive count gives true.
            return int.Parse(CommonSrv.ExecuteScalarStr(sql)) > 0;
        }

        public static Boolean CheckZBGGWorkFolw(string messageid)
        {
            string sql = string.Format("exec [dbo].[dt_CheckZBGGWorkFolw] '{0}' ", SqlText(messageid));
            // Same parsing as CheckZBGG: a positive count from the procedure gives true, and a
            // null or non-numeric result throws.
            return int.Parse(CommonSrv.ExecuteScalarStr(sql)) > 0;
        }

        public static DataTable FindBDZF(String messageid)
        {
            return CommonSrv.ExecuteQuery(string.Format("exec dbo.dt_FindGGZF '{0}' ", SqlText(messageid)));
        }

        public static Boolean SaveLogXMJL(string ggbh, string bdbh,string operater)
        {
            // Writes one log row with a new id and the server time. ggbh is stored in the bjbh
            // column and operater fills both loginid and loginname, while the remaining columns
            // are fixed text.
            string sql = string.Format("insert into Log (id,mkmc,bjbh,xmmc,bdbh,opera,bz,loginid,loginname,createdate) values (newid(),'删除公告','{0}','删除公告','{1}','删除成功','删除公告','{2}','{2}',getdate())", SqlText(ggbh), SqlText(bdbh), SqlText(operater));
            return CommonSrv.ExecuteNonQuery(sql) > 0;
        }
    }
}
