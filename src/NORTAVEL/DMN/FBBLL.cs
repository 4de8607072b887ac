/*
 * Static data-access helpers for publishing plans (FBFA), their section rows (FBFA_List), the
 * parent BJ record, uploaded files and workflow messages. Most methods build SQL text with
 * string.Format, pass each value through SqlStr, and run it through SRV.CommonSrv. Methods that
 * persist or load domain objects check the configured provider first: with a web-service provider
 * they forward to zbtbglWS, otherwise they use the shared NHibernate session from NHHelper.Db.
 * Read failures are logged and turned into null or false, but SaveFBFA and DeleteFBFA_BJ_FBFAList
 * log and rethrow. SaveFBFA is the main write path: it decides insert versus update per record,
 * deletes removed sections, and removes their uploaded files only after the commit.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;

namespace NORTAVEL.DMN
{
    public class FBBLL : BaseBLL
    {  
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlStr(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// 根据表名称查找所有输出文件结果
        /// </summary>
        /// <param name="view_Table"></param>
        /// <returns></returns>
        public static DataTable FindFBFAAll(string view_Table)
        {
            // Returns every row of whichever table or view name the caller supplies.
            string strSql = string.Format("select * from {0}",view_Table);
            return SRV.CommonSrv.ExecuteQuery(strSql);           
        }
        /// <summary>
        /// 根据标段部编号查找所有文件
        /// </summary>
        /// <param name="bjbh"></param>
        /// <returns></returns>
        public static DataTable FindFB_List(string bjbh)
        {
            string strSql = string.Format("select * from FBFA_List where bjbh='{0}' ", SqlStr(bjbh));
            return SRV.CommonSrv.ExecuteQuery(strSql);      
        }
        public static void UpdateUploadFile(string fileId,string wjmc,string wjdz)
        {
            // Arguments go to the stored procedure positionally: file id, file name, file address.
            string strSql = string.Format("exec [dbo].[dt_UpdateUploadFile] '{0}','{1}','{2}'", SqlStr(fileId), SqlStr(wjmc), SqlStr(wjdz));
            SRV.CommonSrv.ExecuteNonQuery(strSql);   
        }
        public static void DeleteUploadFile(string bjbh, string bdbh)
        {
            try
            {
                // Removes every upload row for the given bjbh and bdbh pair, so all files of that
                // section go at once.
                string strSql = string.Format("delete from UploadFile where bjbh='{0}' and bdbh='{1}' ",SqlStr(bjbh),SqlStr(bdbh));
                SRV.CommonSrv.ExecuteNonQuery(strSql);   
               
            }
            catch (Exception)
            {
                // The catch only rethrows, so callers see the original exception unchanged.
                throw;
            }
        }
        //在指标表里面判断是否保存过
        public static Boolean IsCheckUploadFileDelete(string bjbh, string bdbh)
        {
            string strSql = string.Format("select id from zbgg_bd where bjbh='{0}' and bdbh='{1}' ", SqlStr(bjbh), SqlStr(bdbh));
            // True when the lookup returns null or an empty string, meaning no zbgg_bd row exists
            // yet for this bjbh and bdbh.
            return string.IsNullOrEmpty(SRV.CommonSrv.ExecuteScalarStr(strSql));
        }

        public static void DeleteUploadFile(string fileId)
        {
            try
            {
                string strSql = string.Format("delete from UploadFile where id='{0}' ", SqlStr(fileId));
                SRV.CommonSrv.ExecuteNonQuery(strSql);
                
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static IList<JALNENIA.DMN.DMNFBFA_List> FindFB_ListALL(string bjbh )
        {
            // The provider decides where the data comes from: the remote service, or the local
            // NHibernate session.
            if (SRV.CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {                   
                    return zbtbglWS.FindFB_ListALL(bjbh);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return null;
                }
            }
            else
            {
                try
                {
                    string HQL = "from DMNFBFA_List where Bjbh=:bjbh ";
                    // Clearing the shared session detaches objects loaded earlier, so the query
                    // returns newly loaded instances instead of ones that may carry unsaved edits.
                    NHHelper.Db.Session.Clear();
                    return NHHelper.Db.Session.CreateQuery(HQL).SetString("bjbh", bjbh).List<JALNENIA.DMN.DMNFBFA_List>();
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return null;
                }
            }
        }
        public static IList<JALNENIA.DMN.DMNFBFA_List> FindFB_ListBDALL(string bjbh )
        {
            try
            {
                string strSql = string.Format("select * from v_fbfa_allbd where Bjbh='{0}' ",SqlStr(bjbh));
                DataTable dt = SRV.CommonSrv.ExecuteQuery(strSql);
                // DataTable2DMNList gives base-typed objects. The typed foreach below casts each
                // one; an element of another type throws, and the catch then returns null.
                List<JALNENIA.IIdentifiedBase> tmpArrlstObj = SRV.CommonSrv.DataTable2DMNList(dt, typeof(JALNENIA.DMN.DMNFBFA_List));
                List<JALNENIA.DMN.DMNFBFA_List> lstObj = new List<JALNENIA.DMN.DMNFBFA_List>();
                foreach (JALNENIA.DMN.DMNFBFA_List dtoJsdw in tmpArrlstObj)
                {
                    lstObj.Add(dtoJsdw as JALNENIA.DMN.DMNFBFA_List);
                }
                return lstObj;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                return null;
            }
        }
        public static bool FBFA_LIstEdit(JALNENIA.DMN.DMNFBFA_List dtoFBFA_List)
        {
            if (SRV.CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {

                    return zbtbglWS.FBFA_LIstEdit(dtoFBFA_List);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return false;
                }
            }
            else
            {
                NHibernate.ISession NHSession = NHHelper.Db.Session;
                // Clearing first keeps stale instances from an earlier operation out of this
                // update.
                NHSession.Clear();
                
                NHibernate.ITransaction Transaction = NHSession.BeginTransaction();
                try
                {
                    // Evicts the cached query results in the DMNFBFA_List region, so later cached
                    // queries do not return rows from before this update.
                    NHSession.SessionFactory.EvictQueries("DMNFBFA_List");
                    string strSql = string.Format("SELECT id FROM [dbo].[BJ] where bjbh='{0}' ",SqlStr(dtoFBFA_List.Bjbh));
                    string id = SRV.CommonSrv.ExecuteScalarStr(strSql);
                    // The parent BJ id is looked up from the row's Bjbh and attached before
                    // Update, so the saved row points at the BJ that matches its number.
                    dtoFBFA_List.Bj = NHSession.Load(typeof(JALNENIA.DMN.DMNBJ), id) as JALNENIA.DMN.DMNBJ;
                    NHSession.Update(dtoFBFA_List);
                    Transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure rolls back the transaction and is reported to the caller as
                    // false rather than an exception.
                    Transaction.Rollback();
                    log.Error(ex.Message);
                    return false;
                }
            }
        }
        public static bool SaveFBFA(JALNENIA.DMN.DMNBJ bj, JALNENIA.DMN.DMNFBFA fbfa, IList<JALNENIA.DMN.DMNFBFA_List> fbfaBD,
                                        List<string> delbd)
        {
            if (SRV.CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {
                    List<JALNENIA.DMN.DMNFBFA_List> l = new List<JALNENIA.DMN.DMNFBFA_List>();
                    // Copies the IList into a List only so it can be turned into the array that
                    // the service call takes.
                    l.AddRange(fbfaBD);
                    return zbtbglWS.SaveFBFA(bj, fbfa, l.ToArray(), delbd.ToArray());
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return false;
                }
            }
            else
            {
                NHibernate.ISession NHSession = NHHelper.Db.Session;
                NHSession.Clear();
                NHibernate.ITransaction Transaction = NHSession.BeginTransaction();
                try
                {
                    fbfa.Bjbh = bj.Bjbh;
                    // An existence check by id: a non-empty result means the row exists, so it is
                    // updated; an empty result means it is inserted with Save. fbfa follows the
                    // same rule below.
                    string bjid = SRV.CommonSrv.ExecuteScalarStr(string.Format("select bjbh from bj where id='{0}' ", SqlStr(bj.Id)));
                    string fbfaid = SRV.CommonSrv.ExecuteScalarStr(string.Format("select bjbh from fbfa where id='{0}' ", SqlStr(fbfa.Id)));

                    if (!string.IsNullOrEmpty(bjid))
                        NHSession.Update(bj);
                    else
                        NHSession.Save(bj);

                    if (!string.IsNullOrEmpty(fbfaid))
                        NHSession.Update(fbfa);
                    else
                    {
                        fbfa.Bjbh = bj.Bjbh;
                        NHSession.Save(fbfa);
                    }

                    //保存关联标段
                    for (int i = 0; i < fbfaBD.Count; i++)
                    {
                        JALNENIA.DMN.DMNFBFA_List Item = fbfaBD[i];
                        // Dates with a year of 1999 or earlier, such as an unset DateTime (year
                        // 1), are replaced with the current time before saving. The same rule
                        // applies to each of the seven date fields.
                        if (Item.Jhkgrq.Year <= 1999)
                            Item.Jhkgrq = DateTime.Now;
                        if (Item.Jhjgrq.Year <= 1999)
                            Item.Jhjgrq = DateTime.Now;
                        if (Item.Bz2.Year <= 1999)
                            Item.Bz2 = DateTime.Now;
                        if (Item.Createdate.Year <= 1999)
                            Item.Createdate = DateTime.Now;
                        if (Item.LastUpdateTime.Year <= 1999)
                            Item.LastUpdateTime = DateTime.Now;
                        if (Item.Dljgyjrq.Year <= 1999)
                            Item.Dljgyjrq = DateTime.Now;
                        if (Item.Jhfbsj.Year <= 1999)
                            Item.Jhfbsj = DateTime.Now;
                        // fbfa has been saved or updated just above, so its Id is read here and
                        // stored on every section row as Fbbh, tying the rows to this plan.
                        Item.Fbbh = fbfa.Id;
                        Item.Bjbh = bj.Bjbh;    
                        // Each section row uses the same existence check by id: no match means
                        // Save, a match means Update.
                        if (string.IsNullOrEmpty(SRV.CommonSrv.ExecuteScalarStr(string.Format("select id from fbfa_list where id='{0}' ", SqlStr(Item.Id)))))
                        {                            
                            NHSession.Save(Item);
                        }
                        else
                        {
                            NHSession.Update(Item);
                        }
                    }
                    List<JALNENIA.DMN.DMNFBFA_List> deleted = new List<JALNENIA.DMN.DMNFBFA_List>();
                    for (int i = 0; i < delbd.Count; i++)
                    {
                        // Each id in delbd is loaded and deleted within the same transaction.
                        // deleted gets exactly one entry per loop pass, so deleted[i] is the
                        // entity just loaded.
                        deleted.Add((JALNENIA.DMN.DMNFBFA_List)NHSession.Load(typeof(JALNENIA.DMN.DMNFBFA_List), delbd[i]));
                        NHSession.Delete(deleted[i]);
                    }       
                    // Upload files are removed only after the commit succeeds, so a save that
                    // fails before committing leaves the files of removed sections in place.
                    Transaction.Commit();
                    //删去的标段的附件随方案的保存删去
                    foreach (JALNENIA.DMN.DMNFBFA_List Item in deleted)
                        DeleteUploadFile(Item.Bjbh, Item.Bdbh);
                    return true;
                }
                catch (Exception ex)
                {                    
                    Transaction.Rollback();
                    log.Error("发布方案保存错误!", ex);
                    // Unlike FBFA_LIstEdit, errors here are rethrown after logging instead of
                    // being turned into false.
                    throw;
                }
            }
        }
        public static bool DelectFBFA_List(string id)
        {
            string strSql = string.Format("exec dbo.dt_delectFbfa_list '{0}'", SqlStr(id));
            int iResult = SRV.CommonSrv.ExecuteNonQuery(strSql);
            // Success means the stored procedure reported at least one affected row.
            return iResult > 0 ? true : false;
        }
        public static bool UpdateState(JALNENIA.DMN.DMNFBFA_List dmnfbfa)
        {
            // Five values are passed in this order: id, state, operator, login name, login id.
            string strSql = string.Format("exec dbo.dt_UpdateFbfa_list_State '{0}','{1}','{2}','{3}','{4}' ", 
                SqlStr(dmnfbfa.Id), SqlStr(dmnfbfa.State), SqlStr(dmnfbfa.Operater), SqlStr(dmnfbfa.Loginname), SqlStr(dmnfbfa.Loginid));
            int iResult = SRV.CommonSrv.ExecuteNonQuery(strSql);
            return iResult > 0 ? true : false;
        }
        public static JALNENIA.DMN.DMNBJ GetDMNBJ(string bjbh)
        {
            // The bjbh argument is passed as the object's identifier.
            return SRV.CommonSrv.LoadObjectById(typeof(JALNENIA.DMN.DMNBJ), bjbh) as JALNENIA.DMN.DMNBJ;
        }
        public static System.Data.DataTable GetAddZBGG_BD(string table, string bjbh, string dljgmc)
        {
            // The placeholder order differs from the argument order: {2} is the table name and
            // goes in as given, {0} is bjbh and {1} is dljgmc. For example, table "zbgg_bd" yields
            // select * from zbgg_bd where bjbh='...' and dljgmc='...'.
            string strSql = string.Format("select * from {2} where bjbh='{0}' and dljgmc='{1}' ", SqlStr(bjbh), SqlStr(dljgmc), table);
            return SRV.CommonSrv.ExecuteQuery(strSql);
        }
        public static string GetWorkFlowTemplateId(string istemplate)
        {
            // Returns the id of the Messages row whose IsTemplate matches; this id can serve as
            // the templateId argument of CreateFlow.
            return SRV.CommonSrv.ExecuteScalarStr(string.Format("select id from Messages where IsTemplate='{0}' ", SqlStr(istemplate)));
        }
        public static void CreateFlow(string messageid, string templateId, string userID)
        {
            // Starts a workflow through a stored procedure, passing the message id, the template
            // id and the user id in that order.
            SRV.CommonSrv.ExecuteNonQuery(string.Format("exec  [dbo].[dt_workflow_new]  '{0}','{1}','{2}'  ", SqlStr(messageid), SqlStr(templateId), SqlStr(userID)));
        }
        /// <summary>
        /// 删除发布和标记
        /// </summary>
        /// <param name="bjbh"></param>
        /// <param name="fbid"></param>
        /// <returns></returns>
        public static bool DeleteFBFA_BJ_FBFAList(string bjbh, string fbid)
        {
            try
            {
                string strSql = string.Format("exec dbo.dt_DeleteFBAndBJ '{0}','{1}' ", SqlStr(bjbh),SqlStr(fbid));
                int iResult = SRV.CommonSrv.ExecuteNonQuery(strSql);
                // True only when the stored procedure reports at least one affected row;
                // exceptions are logged and then rethrown.
                return iResult > 0 ? true : false;
            }
            catch (Exception ex)
            {

                log.Error(ex.Message);
                throw;

            }
            
        }
        /// <summary>
        /// 根据原始messageid查找任务指标下表指标
        /// </summary>
        /// <param name="FirstMessageId"></param>
        /// <returns></returns>
        public static List<JALNENIA.IIdentifiedBase> FindZBGG_BDByFirstMessageId(string FirstMessageId)
        {
            // Two steps: the subquery finds the ids of zbgg rows for the message, and the outer
            // query returns every zbgg_bd row whose ggbh is one of them.
            string strSql = string.Format("select * from  zbgg_bd where ggbh in (select id from zbgg where messageid='{0}' )  ", SqlStr(FirstMessageId));
            return SRV.CommonSrv.DataTable2DMNList(SRV.CommonSrv.ExecuteQuery(strSql), typeof(JALNENIA.DMN.DMNZBGG_BD)) ;
        }
    }
}
