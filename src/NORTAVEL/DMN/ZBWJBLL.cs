/*
 * Data access for 招标文件 rows, built on BaseBLL. Most methods call stored procedures, either with
 * bound parameters or with values escaped into quoted literals by a local QuoteLiteral.
 * GetZbwjBdId picks the 标段 whose document should be drafted next. HasBdWithoutZbwj feeds that id
 * into BaseBLL.GetFlowinitDatePK to check whether that 标段 still has no zbwj row.
 */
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
                // The procedure takes its arguments in the order bjbh, bdbh, ggbh, fileType, which
                // differs from the method's own parameter order. Each row of the result is mapped
                // to a DMNUploadFile.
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
            // All four strings are escaped into quoted literals. Success means the procedure
            // reported at least one affected row.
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
        /// 公告中要编制招标文件的标段：第一个还没有招标文件的标段（都有时为第一个标段），没有标段时为空
        /// </summary>
        public static string GetZbwjBdId(string ggbh)
        {
            // Rows without a zbwj match sort first (0 before 1), then by bdbh. For example, if B1
            // has a document and B2 does not, B2's id is returned. If every 标段 has one, the first
            // by bdbh is returned.
            DataTable dt = CommonSrv.ExecuteQuery("select top 1 d.id from zbgg_bd d left join zbwj w on w.ggbh = d.ggbh and w.bdbh = d.bdbh "
                + "where d.ggbh = @ggbh order by case when w.id is null then 0 else 1 end, d.bdbh", new Pair[] { new Pair("@ggbh", ggbh ?? string.Empty) });
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }

        /// <summary>公告还有没有招标文件的标段（窗体中的新增只为这样的标段）</summary>
        public static bool HasBdWithoutZbwj(string ggbh)
        {
            List<string> bd = BaseBLL.GetFlowinitDatePK("zbwj", GetZbwjBdId(ggbh), "id");
            // GetFlowinitDatePK puts ggbh first only when no zbwj id was found for that 标段, so
            // equality means it still lacks a document. A missing 标段 gives an empty list and
            // false.
            return bd.Count > 0 && bd[0] == ggbh;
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
            // The date and amount are not escaped. They are formatted with their default ToString
            // in the current culture before being quoted.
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

        /// <summary>
        /// Same quote doubling as BaseBLL.EscapeSqlLiteral, which is private there and so cannot be
        /// reached from this class.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
