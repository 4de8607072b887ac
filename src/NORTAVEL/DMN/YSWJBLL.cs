/*
 * Provides static helpers for DMNYSWJ records, plus a lookup of URLs from application settings.
 * The save and update methods either forward the whole list to zbtbglWS when the provider is
 * WebService, or process it item by item in a single NHibernate transaction on the shared session.
 * On the WebService path failures are logged and return false, while on the local path they are
 * rolled back and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using System.Configuration;

namespace NORTAVEL.DMN
{
    public class YSWJBLL : BaseBLL
    {
        public static string GetYSWJURL(string name)
        {
             // AppSettings returns null for a missing key, so ToString then throws
             // NullReferenceException; a present key returns its value unchanged.
             return System.Configuration.ConfigurationManager.AppSettings[name].ToString();
        }

        public static bool SaveYSWJ(IList<JALNENIA.DMN.DMNYSWJ> listyswj, string ggbh)
        {
            if (SRV.CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {
                    // Copies the list into an array because the remote call takes one.
                    List<JALNENIA.DMN.DMNYSWJ> l = new List<JALNENIA.DMN.DMNYSWJ>();
                    l.AddRange(listyswj);
                    return zbtbglWS.SaveYSWJ(l.ToArray(), ggbh);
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
                // Clears the session and opens one transaction, so either every item is saved or
                // none is.
                NHSession.Clear();
                NHibernate.ITransaction Transaction = NHSession.BeginTransaction();
                try
                {
                    for (int i = 0; i < listyswj.Count; i++)
                    {
                        JALNENIA.DMN.DMNYSWJ Item = listyswj[i];
                        Item.Ggbh = ggbh;
                        // Builds each id by joining ggbh and Bdbh; for example, ggbh G1 and Bdbh
                        // 03 give G103, so two items with the same Bdbh get the same id.
                        Item.Id = ggbh + Item.Bdbh;
                        // Always inserts with Save; this method never updates an item that already
                        // exists.
                        NHSession.Save(Item);
                    }
                    Transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    Transaction.Rollback();
                    log.Error(ex.Message);
                    throw;
                }
            }
        }

        public static bool UpdaateYSWJ(IList<JALNENIA.DMN.DMNYSWJ> listyswj)
        {
            if (SRV.CommonSrv.config.Provider == LZTools.Dal.DataProviderType.WebService)
            {
                try
                {
                    List<JALNENIA.DMN.DMNYSWJ> l = new List<JALNENIA.DMN.DMNYSWJ>();
                    l.AddRange(listyswj);
                    return zbtbglWS.UpdaateYSWJ(l.ToArray());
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
                    for (int i = 0; i < listyswj.Count; i++)
                    {
                        JALNENIA.DMN.DMNYSWJ Item = listyswj[i];                        
                        // Updates every item inside one transaction, so a failure on any item
                        // rolls back all of them and is rethrown.
                        NHSession.Update(Item);
                    }
                    Transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    Transaction.Rollback();
                    log.Error(ex.Message);
                    throw;
                }
            }
        }
    }
}
