/*
 * Reads and writes several database records through CommonSrv and NHibernate. JZSFBBLL and DLTZBLL
 * build exec statements and plain SQL text and turn the affected-row counts or scalar results into
 * bools, DataTables or byte arrays. DLTZBLL holds one image row per company in dbo.DLTZ and picks
 * insert or update by counting existing rows. BJBLL sends each call to zbtbglWS when the
 * configured provider is SqlWs; otherwise it uses the shared NHibernate session, which it clears
 * before each use. Every value placed inside a quoted literal passes through SqlText.Quote first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using JALNENIA.DMN;
using JALNENIA;
using LZTools.Dal;
using NHibernate;
using NORTAVEL.SRV;

namespace NORTAVEL.DMN
{
    /// <summary>
    /// Stateless static helpers: each method formats one statement and runs it once through
    /// CommonSrv, so no call order is needed between them.
    /// </summary>
    public class JZSFBBLL : BaseBLL
    {
        /// <summary>
        /// 增加监管信息系统账户密码
        /// </summary>
        /// <returns></returns>
        public static bool SaveLZ_Users(JALNENIA.DMN.DMNJZXFBMMGL mmgl)
        {
            try
            {
                // Placeholder {0} appears twice, so Yhbh is passed as both the first and second
                // procedure argument, and the procedure gets nine values from the eight Quote
                // calls.
                string sSQL = @"exec dbo.dt_LZ_User_Insert '{0}','{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}' ";
                sSQL = string.Format(sSQL, SqlText.Quote(mmgl.Yhbh), SqlText.Quote(mmgl.Yhxm), SqlText.Quote(mmgl.Szmm), SqlText.Quote(mmgl.Yhlx), SqlText.Quote(mmgl.Dwdh), SqlText.Quote(mmgl.Dwbh), SqlText.Quote(mmgl.Szdw), SqlText.Quote(mmgl.Sfzhm));
                int i = CommonSrv.ExecuteNonQuery(sSQL);
                // Any error is logged and reported as false, so a caller cannot tell a failed
                // statement apart from one that touched no rows.
                return i > 0 ? true : false;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 修改监管信息系统账户密码
        /// </summary>
        /// <returns></returns>
        public static bool UpdateLZ_Users(JALNENIA.DMN.DMNJZXFBMMGL mmgl)
        {
            try
            {
                // Uses the same argument layout as the insert, with Yhbh repeated, so both
                // procedures receive identical positional lists.
                string sSQL = @"exec dbo.dt_LZ_User_Update '{0}','{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}' ";
                sSQL = string.Format(sSQL, SqlText.Quote(mmgl.Yhbh), SqlText.Quote(mmgl.Yhxm), SqlText.Quote(mmgl.Szmm), SqlText.Quote(mmgl.Yhlx), SqlText.Quote(mmgl.Dwdh), SqlText.Quote(mmgl.Dwbh), SqlText.Quote(mmgl.Szdw), SqlText.Quote(mmgl.Sfzhm));
                int i = CommonSrv.ExecuteNonQuery(sSQL);
                return i > 0 ? true : false;
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 新增监管信息。监管登录名和密码 存储过程内部验证
        /// </summary>
        /// <returns></returns>
        public static DataTable checkJZXFB(string sGGBH, string sBDBH, string dljgKBR, string dljgKBRMM, string zbbKBR, string zbbKBRMM, string Loginid, string Loginname)
        {
            try
            {
                // The credential pairs are handed to the procedure as arguments and are checked
                // there; the returned table carries the procedure's outcome.
                string sSQL = @"exec dbo.dt_jxzfb_check '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}' ";
                sSQL = string.Format(sSQL, SqlText.Quote(sGGBH), SqlText.Quote(sBDBH), SqlText.Quote(dljgKBR), SqlText.Quote(dljgKBRMM), SqlText.Quote(zbbKBR), SqlText.Quote(zbbKBRMM), SqlText.Quote(Loginid), SqlText.Quote(Loginname));
                return CommonSrv.ExecuteQuery(sSQL);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                // Unlike the save methods, this one rethrows after logging, so callers must handle
                // the exception.
                throw;
            }
        }

        public static DataTable GetQYList(string sGGBH, string sBDBH)
        {
            try
            {
                // Returns whatever rows the procedure yields for this ggbh and bdbh pair; errors
                // are logged and rethrown.
                string sSQL = string.Format(@"exec dbo.dt_jzxfb_ZWchexk '{0}','{1}' ", SqlText.Quote(sGGBH), SqlText.Quote(sBDBH));
                return CommonSrv.ExecuteQuery(sSQL);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// 检查是否展示监管复备面板,存在返回true;
        /// </summary>
        /// <returns></returns>
        public static bool CheckZJFBShow(string ggbh, string bdbh, string userCode)
        {
            string sql = string.Format(@"exec dbo.dt_CheckZZJFB '{0}','{1}','{2}' ", SqlText.Quote(ggbh), SqlText.Quote(bdbh), SqlText.Quote(userCode));

            // Any non-empty scalar counts as true; a null or empty string, such as when the
            // procedure yields no value, gives false.
            return string.IsNullOrEmpty(CommonSrv.ExecuteScalarStr(sql)) ? false : true;
        }

        public static bool UpdateSate(string id, string state, string operater)
        {
            string sql = string.Format(@"exec [dbo].[dt_UpdateJZXFBSatae] '{0}','{1}','{2}' ", SqlText.Quote(id), SqlText.Quote(state), SqlText.Quote(operater));

            // The check is >= 0, so a run that affects zero rows still returns true; only a
            // negative count returns false.
            return (CommonSrv.ExecuteNonQuery(sql) >= 0) ? true : false;
        }

        /// <summary>
        /// 修改监管用户
        /// </summary>
        /// <returns></returns>
        public static bool UpdateJZXFBUser(DMNJZXFBMMGL jzxfbmmgl)
        {
            string sql = @"exec dbo.dt_UpdateJZXFBUser '{0}','{1}','{2}','{3}','{4}','{5}','{6}'  ";

            // Argument order here is Yhbh, Szdw, Dwbh, Yhxm, Sfzhm, Szmm, Dwdh. It differs from
            // the insert and update calls, and Yhlx is not sent.
            string sqlUser = string.Format(sql, SqlText.Quote(jzxfbmmgl.Yhbh), SqlText.Quote(jzxfbmmgl.Szdw), SqlText.Quote(jzxfbmmgl.Dwbh), SqlText.Quote(jzxfbmmgl.Yhxm), SqlText.Quote(jzxfbmmgl.Sfzhm), SqlText.Quote(jzxfbmmgl.Szmm), SqlText.Quote(jzxfbmmgl.Dwdh));

            return (CommonSrv.ExecuteNonQuery(sqlUser) > 0) ? true : false;
        }

        /// <summary>
        /// 修改密码状态为0 强制修改密码
        /// </summary>
        /// <returns></returns>
        public static bool UpdateLz_UserState(string state, string id)
        {
            // The format arguments run id then state, so {1} is the state and {0} the yhbh. For
            // example, ("0", "u1") gives "set state='0' where yhbh='u1'".
            string sql = string.Format("update  JZXFBMMGL set state='{1}' where yhbh='{0}' ", SqlText.Quote(id), SqlText.Quote(state));

            // Returns true even when no row matches yhbh, because zero affected rows passes the >=
            // 0 check.
            return (CommonSrv.ExecuteNonQuery(sql) >= 0) ? true : false;
        }
    }

    /// <summary>
    /// 代理机构授权
    /// </summary>
    public class DLTZBLL
    {
        /// <summary>
        /// 增加一个代理机构授权信息
        /// </summary>
        /// <param name="qybh">企业编号</param>
        /// <param name="userid">用户编号</param>
        /// <param name="byteData">图片数组</param>
        /// <returns>是否添加成功</returns>
        public bool AddDLTZInfo(string qybh, string userid, Byte[] byteData)
        {
            // The row count for this company decides whether the insert or the update procedure
            // runs below.
            string sql1 = string.Format("SELECT COUNT(id) FROM dbo.DLTZ WHERE Qybh = '{0}'", SqlText.Quote(qybh));

            int count = CommonSrv.ExecuteScalarInt(sql1);

            string sql = string.Empty;

            string sql2 = string.Empty;

            sql2 = "dt_DLTZ_Insert";
            sql = "dt_DLTZ_Update";
            // CreateTime comes from the local server clock at call time, and is sent on updates as
            // well as inserts.
            Pair createtime = new Pair("@CreateTime", DateTime.Now);

            Pair para1 = new Pair("@Qybh", qybh, ParameterDirection.Input, 500);

            // Size -1 lets the image parameter carry an unbounded byte array.
            Pair para2 = new Pair("@TZImg", byteData, ParameterDirection.Input, -1);

            Pair para3 = new Pair("@CreateUser", userid, ParameterDirection.Input, 50);

            Pair[] paras = { para1, para2, para3, createtime };

            // Any existing row, even more than one, switches to the update procedure with the same
            // parameter set.
            if (count != 0)
            {
                sql2 = sql;
            }

            int iRslt = CommonSrv.ExecuteProcedure(sql2, paras);

            bool flag = true;
            // Only a result of exactly 0 counts as failure; any other value, including a negative
            // one, returns true.
            if (iRslt == 0)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 通过企业编号获取图片信息
        /// </summary>
        /// <param name="qybh">企业编号</param>
        /// <returns>图片信息</returns>
        public byte[] RedDLTZPic(string qybh)
        {

            string sql = string.Empty;

            sql = string.Format("SELECT TZimg FROM dbo.DLTZ WHERE Qybh = '{0}'", SqlText.Quote(qybh));

            DataTable dt = CommonSrv.ExecuteQuery(sql);

            if (dt.Rows.Count > 0)
            {
                // Only the first matching row's image is returned; a DBNull in TZimg would make
                // the byte[] cast throw.
                return (Byte[])dt.Rows[0]["TZimg"];
            }
            else
            {

                // A company with no row gets an empty array rather than null, so callers can test
                // Length.
                return new byte[0];
            }
        }
        /// <summary>
        /// 判读该企业是否已经存在授权委托书信息
        /// </summary>
        /// <param name="qybh">企业编号</param>
        /// <returns>返回查询条数</returns>
        public int CheckDLTZPic(string qybh)
        {
            // The same count query that AddDLTZInfo uses to choose between insert and update.
            string sqlSelectCount = string.Format("SELECT COUNT(id) FROM dbo.DLTZ WHERE Qybh = '{0}'", SqlText.Quote(qybh));
            return CommonSrv.ExecuteScalarInt(sqlSelectCount);
        }
        /// <summary>
        /// 改变代理机构授权信息状态(0:未审核   1:审核通过)
        /// </summary>
        /// <param name="qybh">企业编号</param>
        /// <param name="state">状态</param>
        /// <returns>状态修改成功</returns>
        public bool ChangeState(string qybh, string state)
        {
            bool flag = false;

            string sql = string.Empty;

            // The state argument is the current state and the method flips it. "1" writes '0', and
            // any other value, such as "0" or "", writes '1'.
            sql = string.Format("UPDATE dbo.DLTZ SET [State] = '1' WHERE Qybh = '{0}'", SqlText.Quote(qybh));

            if (state == "1")
            {
                sql = string.Format("UPDATE dbo.DLTZ SET [State] = '0' WHERE Qybh = '{0}'", SqlText.Quote(qybh));
            }
            int i = CommonSrv.ExecuteNonQuery(sql);

            // True only when exactly one row changed; no row, or several rows for the same Qybh,
            // gives false.
            if (i == 1)
            {
                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// Applies at most one filter, in this order of precedence: qybh, then createuser, then the
        /// date range. Later arguments are ignored once an earlier one is set.
        /// </summary>
        public DataTable GetAllInfo(string qybh, string createuser, string begindt, string enddt)
        {
            string condition = string.Empty;

            // Only the empty string skips this step. An end date D becomes "D 23:59:59", so a
            // CreateTime later on that day still falls inside the range.
            if (enddt != string.Empty)
            {
                //防止搜索不到当天的数据
                DateTime endtime = Convert.ToDateTime(enddt);

                enddt = endtime.ToString("yyyy-MM-dd") + " 23:59:59";
            }

            // Fallback bounds used when only one side of the date range is given.
            string datemin = "1900-01-01";

            string datemax = "2999-12-31";

            if (!string.IsNullOrEmpty(qybh))
            {
                // Wrapped in % wildcards, so any Qybh containing the text matches. Quote doubles
                // apostrophes but leaves % and _ as LIKE wildcards.
                condition += string.Format(" and qybh like '%{0}%'", SqlText.Quote(qybh));
            }
            else if (!string.IsNullOrEmpty(createuser))
            {
                condition += string.Format(" and CreateUser like  '%{0}%'", SqlText.Quote(createuser));
            }
            else if (begindt != string.Empty || enddt != string.Empty)
            {

                if (begindt != string.Empty && enddt != string.Empty)
                {
                    condition += " and CreateTime >= '" + SqlText.Quote(begindt) + "' and CreateTime <='" + SqlText.Quote(enddt) + "'";
                }
                else if (begindt == string.Empty)
                {
                    condition += " and CreateTime >= '" + datemin + "' and CreateTime <= '" + SqlText.Quote(enddt) + "'";
                }
                else
                {
                    condition += " and CreateTime >= '" + SqlText.Quote(begindt) + "' and CreateTime <='" + datemax + "'";
                }

            }
            // The " 1=1 " prefix gives every appended " and ..." clause a valid start. With no
            // filters, it makes the query return all rows.
            condition = " 1=1 " + condition;

            string sql = "SELECT id, Qybh, CreateUser, CreateTime, State FROM dbo.DLTZ ";

            // Yields for example "WHERE 1=1  and qybh like '%x%'".
            sql = sql + "WHERE" + condition;

            // This empty table is replaced by the query result on the next line.
            DataTable dt = new DataTable();

            dt = CommonSrv.ExecuteQuery(sql);

            return dt;
        }
    }

    /// <summary>
    /// Each method first checks the configured provider: for SqlWs it calls zbtbglWS, otherwise it
    /// queries the NHibernate session.
    /// </summary>
    public class BJBLL : BaseBLL
    {
        /// <summary>
        /// Inside BJBLL, log resolves to this class-specific logger.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BJBLL));

        /// <summary>
        /// 增加报建
        /// </summary>
        /// <param name="bj"></param>
        /// <returns></returns>
        public static bool AddBJ(IDMNBase bj)
        {
            // In web-service mode, errors are logged and become false; the session path below
            // rethrows instead.
            if (CommonSrv.config.Provider == DataProviderType.SqlWs)
            {
                try
                {
                    // The argument is passed through an as-cast, so an object that is not a
                    // DMNBase arrives as null.
                    return zbtbglWS.AddBJ(bj as DMNBase);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return false;
                }
            }

            // Clearing the shared session detaches previously loaded entities, so obj can be
            // attached without clashing with a cached copy of the same id.
            ISession session = NHHelper.Db.Session;
            session.Clear();
            ITransaction tran = session.BeginTransaction();
            try
            {
                DMNBJ obj = bj as DMNBJ;
                // Existence is tested with a separate lookup of table "bj" by id. Found means
                // Update, otherwise Save, and both happen inside the transaction.
                if (BaseBLL.Find("bj", "id", bj.Id).Rows.Count > 0)
                    session.Update(obj);
                else
                    session.Save(obj);

                tran.Commit();
                return true;
            }
            catch (Exception e)
            {
                // Rolls back before rethrowing, so a failed save leaves no partial change from
                // this transaction.
                tran.Rollback();
                log.Error("工程报建出错！", e);
                throw;
            }
           
        }

        /// <summary>
        /// 取得报建所有附件
        /// </summary>
        /// <param name="ggbh">公告的编号Id</param>
        /// <param name="bjbh">报建的编号Id</param>
        /// <param name="bdbh">标段的编号Id</param>
        /// <returns></returns>
        public static IList<DMNUploadFile> getAllFile(string ggbh, string bjbh, string bdbh)
        {
            // Each getAllFile overload returns null when the service fails, so callers must handle
            // null as well as an empty list.
            if (CommonSrv.config.Provider == DataProviderType.SqlWs)
            {
                try
                {
                    return zbtbglWS.getZBGG_AllFile(ggbh, bjbh, bdbh);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return null;
                }
            }

            // Matches on all three ids at once; the query text names mapped DMNUploadFile
            // properties rather than table columns.
            string hql = string.Format(
                "from DMNUploadFile where Ggbh='{0}' and Bdbh='{1}' and Bjbh='{2}' ",
                SqlText.Quote(ggbh), SqlText.Quote(bdbh), SqlText.Quote(bjbh));

            // Clearing first makes the query load fresh entities instead of returning instances
            // already cached in the session.
            NHHelper.Db.Session.Clear();
            IQuery query = NHHelper.Db.Session.CreateQuery(hql);

            return query.List<DMNUploadFile>();
        }

         /// <summary>
        /// 取得报建所有附件
        /// </summary>
        /// <param name="bjbh">报建的编号Id</param>
        /// <returns></returns>
        public static IList<DMNUploadFile> getAllFile(string bjbh)
        {
            if (CommonSrv.config.Provider == DataProviderType.SqlWs)
            {
                try
                {
                    return zbtbglWS.getBJ_AllFile(bjbh);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return null;
                }
            }

            // Only rows whose Bdbh and Ggbh equal the empty string match; under SQL comparison
            // rules, rows holding NULL there do not.
            string hql = string.Format(
                "from DMNUploadFile where Bjbh='{0}' and Bdbh='' and Ggbh='' ",
                 SqlText.Quote(bjbh));

            NHHelper.Db.Session.Clear();
            IQuery query = NHHelper.Db.Session.CreateQuery(hql);

            return query.List<DMNUploadFile>();

        }

         /// <summary>
        /// 取得报建所有附件
        /// </summary>
        /// <param name="bjbh">报建的编号Id</param>
        /// <param name="bdbh">标段的编号Id</param>
        /// <returns></returns>
        public static IList<DMNUploadFile> getAllFile(string bjbh,string bdbh)
        {
            if (CommonSrv.config.Provider == DataProviderType.SqlWs)
            {
                try
                {
                    return zbtbglWS.getFBFA_AllFile(bjbh, bdbh);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return null;
                }
            }

            // Bdbh must match while Ggbh must be the empty string.
            string hql = string.Format(
                "from DMNUploadFile where Bjbh='{0}' and Bdbh='{1}' and Ggbh='' ",
               SqlText.Quote(bjbh), SqlText.Quote(bdbh));

            NHHelper.Db.Session.Clear();
            IQuery query = NHHelper.Db.Session.CreateQuery(hql);

            return query.List<DMNUploadFile>();
        }

        public static void UploadFileIsExist(string bjbh, string bdbh)
        {
            try
            {
                // The procedure's row count is discarded; only an exception reaches the caller,
                // after being logged.
                string sql = string.Format(@"exec dbo.[dt_uploadFileExist] '{0}','{1}' ", SqlText.Quote(bjbh), SqlText.Quote(bdbh));
                CommonSrv.ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// 取某类型的附件
        /// </summary>
        /// <param name="ggbh">公告的编号Id</param>
        /// <param name="bjbh">报建的编号Id</param>
        /// <param name="bdbh">标段的编号Id</param>
        /// <param name="FileType">附件类型：项目投标文件密封袋原件扫描件（TBWJYJLF）；通知书及资料表、备案印章及施工专用章印模通知书及承诺书（TZS）；中标通知书（ZBTZS）</param>
        /// <returns></returns>
        public static IList<DMNUploadFile> getAllFile(string ggbh, string bjbh, string bdbh, string FileType)
        {
            if (CommonSrv.config.Provider == DataProviderType.SqlWs)
            {
                try
                {
                    return zbtbglWS.getAllFile(ggbh, bjbh, bdbh, FileType);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    return null;
                }
            }

            // Placeholders are out of order, but the arguments line up: ggbh {0}, bdbh {1},
            // FileType {2}, bjbh {3}.
            string hql = string.Format(
                "from DMNUploadFile where Ggbh='{0}' and Bjbh='{3}' and Bdbh='{1}' and FileType='{2}'",
                SqlText.Quote(ggbh), SqlText.Quote(bdbh), SqlText.Quote(FileType), SqlText.Quote(bjbh));

            NHHelper.Db.Session.Clear();
            IQuery query = NHHelper.Db.Session.CreateQuery(hql);

            return query.List<DMNUploadFile>();
        }
         /// <summary>
        /// 用bjbh校验报建数据是否存在
        /// </summary>
        /// <param name="bjbh"></param>
        /// <returns></returns>
        public static bool CheckBJData(string bjbh)
        {
            string sql = string.Format(@"exec [dbo].[dt_CheckBJData] '{0}'", SqlText.Quote(bjbh));

            // int.Parse throws when the scalar is null or not numeric. Any positive count returns
            // true.
            return int.Parse(CommonSrv.ExecuteScalarStr(sql)) > 0 ? true : false;
        }

        /// <summary>
        /// 验证Bjbh和Bdbh 不存在返回true
        /// </summary>
        /// <returns></returns>
        public static bool isExitsBD(string bjbh, string bdbh)
        {
            // Looks for any announcement whose section row carries this bjbh and bdbh.
            string sql=string.Format(
                @"SELECT zb.id FROM ZBGG zb INNER JOIN ZBGG_BD bd ON zb.id = bd.ggbh where bd.bjbh='{0}' and bdbh='{1}'  ",
                SqlText.Quote(bjbh), SqlText.Quote(bdbh));

            // The sense is inverted: true means no matching id was found.
            return string.IsNullOrEmpty(CommonSrv.ExecuteScalarStr(sql));
        }

        /// <summary>
        /// 验证bjbh,bdbh存在中标通知书返回true
        /// </summary>
        public static bool IsWszb(string bjbh, string bdbh)
        {
            string sql = string.Format(string.Format(@"select iswszb from fbfa_list where bjbh='{0}' and bdbh='{1}'",SqlText.Quote(bjbh),SqlText.Quote(bdbh)));

            // Only the exact string "1" gives true; null or any other value gives false.
            return CommonSrv.ExecuteScalarStr(sql)== "1"?true:false;
        }

    }

    /// <summary>
    /// Helper that escapes values before they are placed inside single-quoted SQL or HQL literals.
    /// </summary>
    internal static class SqlText
    {
        public static string Quote(object value)
        {
            // Doubles each apostrophe, so a'b becomes a''b and stays inside its literal.
            // Non-string values go through ToString, and null stays null, which string.Format
            // renders as empty text.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
