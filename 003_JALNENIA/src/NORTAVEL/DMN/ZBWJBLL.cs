using System;
using System.Collections.Generic;
using JALNENIA;
using NORTAVEL.SRV;
using JALNENIA.DMN;
using LZTools.Dal;
using System.Data;
using log4net;


namespace NORTAVEL.DMN
{
    /// <summary>
    /// 招标文件
    /// </summary>
    public class ZBWJBLL : BaseBLL
    {
        /// <summary>
        /// 获取用户上传信息
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="fileType">美化上传的文件类型</param>
        /// <returns></returns>
        public static List<IIdentifiedBase> FindUploadFileZBWJ(string ggbh, string bdbh, string bjbh, string fileType)
        {
            try
            {
                string strSql = @"exec dbo.dt_FindUploadFile_ZBWJ @bjbh,@bdbh,@ggbh,@fileType ";
                Pair[] parameters = new Pair[]
                {
                    new Pair("@bjbh", bjbh ?? string.Empty),
                    new Pair("@bdbh", bdbh ?? string.Empty),
                    new Pair("@ggbh", ggbh ?? string.Empty),
                    new Pair("@fileType", fileType ?? string.Empty)
                };
                DataTable dt = CommonSrv.ExecuteQuery(strSql, parameters);
                return CommonSrv.DataTable2DMNList(dt, typeof(DMNUploadFile));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool UpdateUploadFileZBWJ(string ggbh, string bdbh, string wjmc,string wjdz)
        {
            string strSql = @"exec dbo.dt_UpdateZBGG_BD_ZBWJ '{0}','{1}','{2}','{3}' ";
            strSql = string.Format(strSql, QuoteLiteral(ggbh), QuoteLiteral(bdbh), QuoteLiteral(wjmc), QuoteLiteral(wjdz));
            try
            {
                return CommonSrv.ExecuteNonQuery(strSql) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 更改交纳标准金日期
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <param name="bzjjsrq"></param>
        /// <param name="bzjje"></param>
        /// <returns></returns>
        public static bool UpdateJNBZJRQ(string ggbh, string bdbh,DateTime bzjjsrq,float bzjje)
        {
            string strSql = @"exec dbo.[dt_UpdateJNBZJRQ] '{0}','{1}','{2}','{3}' ";
            strSql = string.Format(strSql, QuoteLiteral(ggbh), QuoteLiteral(bdbh), bzjjsrq, bzjje);
            try
            {
                return CommonSrv.ExecuteNonQuery(strSql) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string QuoteLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
