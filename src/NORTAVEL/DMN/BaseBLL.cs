/*
 * Static data-access helpers shared by the BLL classes. They build SQL text or parameter lists and
 * pass them to CommonSrv. They persist entities either through the Zbtbgl client or through an
 * NHibernate session, chosen by CommonSrv.config.Provider. They also upload local files through
 * WSUpFile and decode TripleDES-encrypted text. Values placed inside quoted SQL literals go
 * through EscapeSqlLiteral, while table, column and function names are spliced into the text
 * unchanged. Failures are reported to ZBTB_LOG.recordLog and then either rethrown or turned into a
 * fallback value, and that choice differs from method to method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using JALNENIA;
using NORTAVEL.SRV;
using LZTools.Dal;
using System.IO;
using JALNENIA.DMN;
using NHibernate;
using NHibernate.Criterion;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using ZTBLib.WSUpFile;
using System.Security.Cryptography;
using JALNENIA.SRV;

namespace NORTAVEL.DMN
{
    public class BaseBLL
    {
        /// <summary>
        /// Created only by the static constructor when the provider is WebService and left null
        /// otherwise. Every use of it sits inside a WebService branch.
        /// </summary>
        protected static Zbtbgl zbtbglWS;
        /// <summary>
        /// One logger shared by all static methods of this class and of its subclasses.
        /// </summary>
        public static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(FBBLL));
        static BaseBLL()
        {
            // Runs once, before the first use of BaseBLL, so the WebService branches below always
            // find the client already pointed at CommonSrv.ConnectStringZbtbgl.
            if (CommonSrv.config.Provider == DataProviderType.WebService)
            {
                zbtbglWS = new Zbtbgl();
                zbtbglWS.Url = CommonSrv.ConnectStringZbtbgl;
            }
        }

        /// <summary>
        /// 执行函数，根据开标记录编号查询数据
        /// </summary>
        /// <param name="bjCity"></param>
        /// <param name="function"></param>
        /// <returns></returns>
        public static string FindFunction(string bjCity, string function)
        {
            // The function name follows dbo. unquoted and must name an existing scalar function.
            // bjCity is escaped into a quoted literal, and the server's current time from
            // getDate() is always passed as the second argument.
            string strsql = string.Format("select dbo.{0}('{1}',getDate())", function, EscapeSqlLiteral(bjCity));

            return CommonSrv.ExecuteScalarStr(strsql);
        }
        /// <summary>
        /// 根据表名 和查询条件查询
        /// </summary>
        /// <param name="view_table"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DataTable FindFBFAAll(string view_Table, string value)
        {
            // The table or view name goes into the text as given, while bjbh is bound as a
            // parameter. A null value becomes an empty string so the parameter always has a value.
            string strsql = string.Format("select * from {0} where bjbh=@bjbh ", view_Table);
            return CommonSrv.ExecuteQuery(strsql, new Pair[] { new Pair("@bjbh", value ?? string.Empty) });
        }
        /// <summary>
        /// 执行scalar返回string
        /// </summary>
        /// <param name="view_table">表</param>
        /// <param name="findName">需要查询的列</param>
        /// <param name="clonumName">查询的字段</param>
        /// <param name="value">查询的参数</param>
        /// <returns></returns>
        public static string ExecuteScalarStr(string view_table, string findName, string clonumName, string value)
        {
            string strsql;

            // Only the value is escaped and quoted. findName, view_table and clonumName go in
            // verbatim, so they must be valid identifiers chosen by calling code.
            strsql = string.Format("select {0} from {1} where {2}='{3}' ", findName, view_table, clonumName, EscapeSqlLiteral(value));
            return CommonSrv.ExecuteScalarStr(strsql);
        }
        /// <summary>
        /// 格式化时间串
        /// </summary>
        /// <param name="datatime"></param>
        /// <returns></returns>
        public static DateTime FormatDateTimeByString(string datatime)
        {
            // Starts as the current time, which is what the caller gets back for empty text,
            // unparsable text, the literal "0001-1-1 0:00:00", or any date before 1999.
            DateTime resultstr = DateTime.Now;
            try
            {
                if (!string.IsNullOrEmpty(datatime))
                {
                    // Parsing uses the current culture. Any FormatException is swallowed below, so
                    // for example a value in year 1998 and the text "abc" both come back as
                    // DateTime.Now.
                    if (datatime != "0001-1-1 0:00:00" && DateTime.Parse(datatime).Year >= 1999 && DateTime.Parse(datatime) != DateTime.MinValue)
                    {
                        resultstr = DateTime.Parse(datatime);
                    }
                }
            }
            catch (Exception)
            {
            }
            return resultstr;
        }
        /// <summary>
        /// 格式化时间串
        /// </summary>
        /// <param name="datatime"></param>
        /// <returns></returns>
        public static DateTime FormatDateTimeByString(DateTime datatime)
        {
            DateTime resultstr = DateTime.Now;
            try
            {
                // Same rule as the string overload, applied to an existing value.
                // DateTime.MinValue and anything before 1999 are replaced by the current time.
                if (datatime.ToString() != "0001-1-1 0:00:00" && datatime.Year >= 1999 && datatime != DateTime.MinValue)
                {
                    resultstr = datatime;
                }
            }
            catch (Exception)
            {
            }
            return resultstr;
        }

        /// <summary>
        /// 格式化时间串,输出稳定格式的时间串
        /// </summary>
        /// <param name="datatime"></param>
        /// <returns></returns>
        public static String FormatDateTimeByStringResultString(string datatime)
        {
            DateTime resultstr = DateTime.Now;
            try
            {
                if (!string.IsNullOrEmpty(datatime))
                {
                    if (datatime != "0001-1-1 0:00:00" && DateTime.Parse(datatime).Year >= 1999 && DateTime.Parse(datatime) != DateTime.MinValue)
                    {
                        resultstr = DateTime.Parse(datatime);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Applies the same fallback rules as FormatDateTimeByString, then formats the result
            // with DateTime.ToString() in the current culture.
            return resultstr.ToString();
        }
        /// <summary>
        /// 根据表名 和查询条件查询
        /// </summary>
        /// <param name="view_table"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DataTable Find(string view_Table, string where, string value)
        {
            // Both the table and the column name in where are spliced in, and only the compared
            // value is a parameter.
            string strsql = string.Format("select * from {0} where {1}=@value ", view_Table, where);
            return CommonSrv.ExecuteQuery(strsql, new Pair[] { new Pair("@value", value ?? string.Empty) });
        }

        public static DataTable FindZBGGAndBDInfo(string tableName, string ggbh, string bdbh)
        {
            // Matches on both ggbh and bdbh as parameters. Null inputs become empty strings, which
            // match only rows storing an empty string.
            string strsql = string.Format("select * from {0} where ggbh=@ggbh and bdbh=@bdbh ", tableName);
            Pair[] parameters = new Pair[]
            {
                new Pair("@ggbh", ggbh ?? string.Empty),
                new Pair("@bdbh", bdbh ?? string.Empty)
            };
            return CommonSrv.ExecuteQuery(strsql, parameters);
        }
        /// <summary>
        /// 保存数据信息
        /// </summary>
        /// <param name="dmn"></param>
        /// <returns></returns>
        public static bool Save(IIdentifiedBase dmn)
        {
            // In WebService mode the entity is sent to the remote Save as DMNBase. A failure is
            // logged to the file log and rethrown, so callers see the exception in both modes.
            if (CommonSrv.config.Provider == DataProviderType.WebService)
            {
                try
                {
                    return zbtbglWS.Save(dmn as DMNBase);
                }
                catch (Exception ex)
                {
                    ZBTB_LOG.recordLog(ex.Message, "save(IIdentifiedBase dmn)" + dmn, "save", "");
                    throw;
                }
            }

            ISession session = NHHelper.Db.Session;
            // Clearing discards every entity the shared session is tracking, so only dmn is
            // flushed by this commit and no earlier-loaded instance with the same identifier
            // conflicts with it.
            session.Clear();
            ITransaction tx = session.BeginTransaction();
            try
            {
                session.Save(dmn);
                tx.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The transaction is rolled back before logging, and the exception is rethrown to
                // the caller.
                tx.Rollback();
                log.Error(ex.Message);
                ZBTB_LOG.recordLog(ex.Message,"save(IIdentifiedBase dmn)"+dmn,"save","");
                throw;

            }
        }

        /// <summary>
        /// 更新数据信息
        /// </summary>
        /// <param name="dmn"></param>
        /// <returns></returns>
        public static bool Update(IIdentifiedBase dmn)
        {
            // Unlike the local path, a remote Update failure is logged and reported as false
            // rather than thrown.
            if (CommonSrv.config.Provider == DataProviderType.WebService)
            {
                try
                {
                    return zbtbglWS.Update(dmn as DMNBase);
                }
                catch(Exception ex)
                {
                    log.Error(ex.Message);
                    ZBTB_LOG.recordLog(ex.Message, "Update(IIdentifiedBase dmn)" + dmn, "Update", "");
                    return false;
                }

            }
            ISession session = NHHelper.Db.Session;
            // Clearing first prevents NHibernate from rejecting Update because another instance
            // with the same identifier is already attached to the shared session.
            session.Clear();
            ITransaction tx = session.BeginTransaction();
            try
            {
                session.Update(dmn);
                tx.Commit();
                return true;
            }
            catch (Exception ex)
            {
                tx.Rollback();
                log.Error(ex.Message);
                ZBTB_LOG.recordLog(ex.Message, "Update(IIdentifiedBase dmn)" + dmn, "Update", "");
                throw;
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="dmn"></param>
        /// <returns></returns>
        public static bool Delete(IIdentifiedBase dmn)
        {
            // Same contract as Update: a remote failure returns false, while a local failure rolls
            // back and rethrows.
            if (CommonSrv.config.Provider == DataProviderType.WebService)
            {
                try
                {
                    return zbtbglWS.Delete(dmn as DMNBase);
                }
                catch (Exception ex)
                {
                    log.Error(ex.Message);
                    ZBTB_LOG.recordLog(ex.Message, "Delete(IIdentifiedBase dmn)" + dmn, "Delete", "");
                    return false;
                }

            }
            ISession session = NHHelper.Db.Session;
            session.Clear();
            ITransaction tx = session.BeginTransaction();
            try
            {
                session.Delete(dmn);
                tx.Commit();
                return true;
            }
            catch (Exception ex)
            {
                tx.Rollback();
                log.Error(ex.Message);
                ZBTB_LOG.recordLog(ex.Message, "Delete(IIdentifiedBase dmn)" + dmn, "Delete", "");
                throw;
            }
        }

        /// <summary>
        /// 删除表
        /// </summary>
        /// <param name="table"></param>
        /// <param name="pk"></param>
        /// <returns></returns>
        public static bool Delete(string table, string pk)
        {
            // Deletes by the id column only. It returns true when at least one row was affected,
            // so a missing id yields false rather than an error.
            return CommonSrv.ExecuteNonQuery(string.Format("delete from {0} where id='{1}' ", table, EscapeSqlLiteral(pk))) > 0;
        }

        /// <summary>
        /// 删除表
        /// </summary>
        /// <param name="table"></param>
        /// <param name="columnName"></param>
        /// <param name="columnNameValue"></param>
        /// <returns></returns>
        public static bool Delete(string table, string columnName, string columnNameValue)
        {
            // columnName is spliced in verbatim and only the value is escaped. Every matching row
            // is removed, not just one.
            return CommonSrv.ExecuteNonQuery(string.Format("delete from {0} where {1}='{2}' ", table, columnName, EscapeSqlLiteral(columnNameValue))) > 0;
        }

        /// <summary>
        /// 删除表
        /// </summary>
        /// <param name="table"></param>
        /// <param name="firstColumnName"></param>
        /// <param name="firestColumnValue"></param>
        /// <param name="lastColumnName"></param>
        /// <param name="lastCloumnValue"></param>
        /// <returns></returns>
        public static bool DeleteByGgbhAndBbbh(string table, string firstColumnName, string firestColumnValue, string lastColumnName, string lastCloumnValue)
        {
            // Both conditions must hold for a row to be removed. The column names are placed in
            // the text unescaped and both values are escaped.
            return CommonSrv.ExecuteNonQuery(string.Format("delete from {0} where {1}='{2}' and {3}='{4}' ", table, firstColumnName, EscapeSqlLiteral(firestColumnValue), lastColumnName, EscapeSqlLiteral(lastCloumnValue))) > 0;
        }

        /// <summary>
        /// Doubles each single quote so the value cannot end its quoted literal, for example O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Appends to the caller's list and returns that same list. An empty string adds nothing,
        /// while a null value does not equal "" and so adds all five conditions. dljgbh is matched
        /// for equality against companyCode, and the other fields use Like with the search text.
        /// </summary>
        public static List<FindEntity> Find(string value, List<FindEntity> findentity, string companyCode)
        {
            if (value != "")
            {
                findentity.Add(new FindEntity("bjbh", value, FindEntityAction.Like, FindRelation.And));
                findentity.Add(new FindEntity("dljgbh", companyCode, FindEntityAction.Equ, FindRelation.And));//代理机构编号必须相等
                findentity.Add(new FindEntity("xmmc", value, FindEntityAction.Like, FindRelation.OR));
                findentity.Add(new FindEntity("pzwh", value, FindEntityAction.Like, FindRelation.OR));
                findentity.Add(new FindEntity("gcdd", value, FindEntityAction.Like, FindRelation.OR));
            }
            return findentity;
        }

        /// <summary>
        /// Same as the overload above but without the dljgbh condition, so bjbh, xmmc, pzwh and
        /// gcdd are searched with Like.
        /// </summary>
        public static List<FindEntity> Find(string value, List<FindEntity> findentity)
        {
            if (value != "")
            {
                findentity.Add(new FindEntity("bjbh", value, FindEntityAction.Like, FindRelation.And));
                findentity.Add(new FindEntity("xmmc", value, FindEntityAction.Like, FindRelation.OR));
                findentity.Add(new FindEntity("pzwh", value, FindEntityAction.Like, FindRelation.OR));
                findentity.Add(new FindEntity("gcdd", value, FindEntityAction.Like, FindRelation.OR));
            }
            return findentity;
        }

        /// <summary>
        /// 检索
        /// </summary>
        /// <param name="list"></param>
        /// <returns>返回数据表</returns>
        public static DataTable FindSearch(string tableName, List<FindEntity> list)
        {
            // The SQL text and its parameters are both derived from the same list, so the list
            // must not change between the two calls.
            string Sql = CommonSrv.GetSQLText(tableName, list);
            return CommonSrv.ExecuteQuery(Sql, CommonSrv.FindEntitys2Pairs(list));
        }

        /// <summary>
        /// 加密密码
        /// </summary>
        /// <param name="sPwd"></param>
        /// <returns></returns>
        public static string EncryptPwd(string sPwd)
        {
            // MD5 of the UTF-8 bytes gives 16 bytes, which Base64 turns into 24 characters. Only
            // the first 14 are kept, so stored values can only be compared with results of this
            // same method.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] data = System.Text.Encoding.UTF8.GetBytes(sPwd);
            byte[] OutPut = md5.ComputeHash(data);
            md5.Clear();
            return Convert.ToBase64String(OutPut).Substring(0, 14);
        }

        /// <summary>
        /// 跳转到指定的url
        /// </summary>
        /// <param name="sUrl"></param>
        public static void GoToUrl(string sUrl)
        {
            // Starts iexplore.exe with the URL as its argument and does not wait for it or keep
            // the process.
            System.Diagnostics.Process app = System.Diagnostics.Process.Start("iexplore.exe", sUrl);
        }

        /// <summary>
        /// Decrypts and keeps the text before the first '|', for example "A|B" gives "A". Any
        /// failure, such as text that is not Base64 or the wrong key, returns the input unchanged.
        /// </summary>
        public static string DecryptMoney(string original, string key)
        {
            try
            {
                return Decrypt(original, key).Split(new char[] { '|' })[0];
            }
            catch
            {
                return original;
            }
        }

        public static string Decrypt(string original, string key)
        {
            return Decrypt(original, key, Encoding.UTF8);
        }

        /// <summary>
        /// The key bytes are always UTF-8, while encoding only controls how the decrypted bytes are
        /// turned back into text.
        /// </summary>
        public static string Decrypt(string encrypted, string key, Encoding encoding)
        {
            byte[] original = Convert.FromBase64String(encrypted);
            byte[] bytesKey = Encoding.UTF8.GetBytes(key);
            return encoding.GetString(Decrypt(original, bytesKey));
        }

        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            // The key is the 16-byte MD5 of the key bytes, which TripleDES accepts as a two-part
            // key. ECB mode uses no IV, so only the key must match the one used for encryption.
            tdes.Key = MakeMD5(key);
            tdes.Mode = CipherMode.ECB;
            return tdes.CreateDecryptor().TransformFinalBlock(encrypted, 0, encrypted.Length);
        }


        public static byte[] MakeMD5(byte[] original)
        {
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keyhash = hashmd5.ComputeHash(original);
            hashmd5.Clear();
            return keyhash;
        }

        public static string GetZBGG_BDID(string ggbh, string bdbh)
        {
            string strSql = @"select id from zbgg_bd where ";
            // Only an exact empty string drops the bdbh condition. Both parameters are always
            // supplied, even when the text no longer uses @bdbh.
            if (bdbh == "")
                strSql += " ggbh=@ggbh ";
            else
                strSql += " ggbh=@ggbh and bdbh=@bdbh ";

            Pair[] parameters = new Pair[] 
            {
                new Pair("@ggbh",ggbh),
                new Pair("@bdbh",bdbh)
            };

            DataTable dt = CommonSrv.ExecuteQuery(strSql, parameters);
            // Returns the id from the first row, or an empty string when there is no result or no
            // row.
            if (dt == null || dt.Rows.Count == 0)
                return "";
            else
                return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="filePath">文件路径（绝对路径）</param>
        /// <param name="setpath">预定义路径（一次项目）</param>
        /// <returns>返回：服务器相关路径 | 客户端可以调用的相对路径</returns>
        public static string UploadFile(string filePath, string setpath)
        {
            // Result codes: "_" means nothing to upload, "|" followed by the new name means
            // success, and every other text is an error message.
            if (filePath == "") return "_";
            Random rd = new Random();
            // The stored name is a 14-digit timestamp followed by two random digits from 10 to 98,
            // keeping the original extension. Two uploads in the same second can still draw the
            // same digits.
            string time1 = System.DateTime.Now.ToString("yyyyMMddHHmmss") + rd.Next(10, 99).ToString();
            string strKzm = Path.GetExtension(filePath);
            string newname = time1 + strKzm;

            // A non-local path is taken to be an address from an earlier upload and falls through
            // to "_" without uploading.
            if (IsLocalFile(filePath))
            {
                // A path that contains '\' but does not exist on disk reports not found here,
                // instead of being skipped.
                if (!System.IO.File.Exists(filePath))
                {
                    return "文件未找到";
                }
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                // Files whose length reaches this limit are rejected before any bytes are read.
                // The stream is closed on this path and on every path below.
                if (fs.Length >= 62914566)
                {
                    fs.Close();
                    return "文件必须小于等于6M。";
                }
                else
                {
                    try
                    {
                        byte[] Buffer = new byte[fs.Length];
                        long counter = fs.Length;
                        // The whole file length is requested in a single Read call into a buffer
                        // of exactly that size.
                        fs.Read(Buffer, 0, Int32.Parse(counter.ToString()));

                        WSUpFile wsUpFile = new WSUpFile();
                        wsUpFile.Url = YSWJBLL.GetYSWJURL("BRLUpFile");
                        // The server folder is always prefixed with "Zbb". An empty setpath maps
                        // to "ZbbYSWJ", and for example "XM" maps to "ZbbXM".
                        if (string.IsNullOrEmpty(setpath))
                            setpath = "ZbbYSWJ";
                        else
                            setpath = "Zbb" + setpath;
                        bool returnFlag = wsUpFile.upFile(Buffer, newname, setpath);

                        fs.Close();
                        if (returnFlag)
                        {
                            // The left side of '|' is left empty and only the generated name
                            // follows it.
                            return "|" + newname;
                        }
                        else
                        {
                            return "文件上传失败。";
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.Message);
                        fs.Close();
                        // Upload exceptions are logged and turned into a message starting with
                        // "ERROR:", so callers never see the exception.
                        return "ERROR:文件上传失败。" + ex.Message;
                    }
                }
            }
            return "_";
        }

        /// <summary>要上传的本地文件：Windows 路径（含 \）或本机上的文件；其余（上传后的地址）不再上传</summary>
        public static bool IsLocalFile(string filePath)
        {
            // A backslash anywhere in the text counts as local even if the file does not exist. A
            // path without a backslash counts only if it exists.
            return filePath.IndexOf(@"\") != -1 || File.Exists(filePath);
        }

        /// <summary>
        /// Same upload flow as UploadFile, with three differences: only paths containing '\' are
        /// uploaded, success returns the bare new name without '|', and every failure, including an
        /// empty filePath, returns an empty string except that an empty filePath returns "_".
        /// </summary>
        public static string UploadCMPFile(string filePath, string setpath)
        {
            if (filePath == "") return "_";
            Random rd = new Random();
            string time1 = System.DateTime.Now.ToString("yyyyMMddHHmmss") + rd.Next(10, 99).ToString();
            string strKzm = Path.GetExtension(filePath);
            string newname = time1 + strKzm;

            if (filePath.IndexOf(@"\") != -1)
            {
                if (!System.IO.File.Exists(filePath))
                {
                    return "";
                }
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                if (fs.Length >= 62914566)
                {
                    fs.Close();
                    return "";
                }
                else
                {
                    try
                    {
                        byte[] Buffer = new byte[fs.Length];
                        long counter = fs.Length;
                        fs.Read(Buffer, 0, Int32.Parse(counter.ToString()));

                        WSUpFile wsUpFile = new WSUpFile();
                        wsUpFile.Url = YSWJBLL.GetYSWJURL("BRLUpFile");
                        if (string.IsNullOrEmpty(setpath))
                            setpath = "ZbbYSWJ";
                        else
                            setpath = "Zbb" + setpath;
                        bool returnFlag = wsUpFile.upFile(Buffer, newname, setpath);

                        fs.Close();
                        if (returnFlag)
                        {
                            return newname;
                        }
                        else
                        {
                            return "";
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error(ex.Message);
                        fs.Close();
                        return "";
                    }
                }
            }
            return "";
        }

        public static IList<DMNJZXFBMMGL> LoadUserEntity(string userId)
        {
            try
            {
                // The WebService call sits inside the same try block, so a remote failure is also
                // logged and turned into a null result.
                if (CommonSrv.config.Provider == DataProviderType.WebService)
                    return zbtbglWS.LoadUserEntity(userId);
                NHHelper.Db.Session.Clear();
                // Clears the shared session first so the list reflects the database rather than
                // cached entities. userId is bound as a named parameter, with null sent as an
                // empty string.
                return NHHelper.Db.Session.CreateQuery(@" from DMNJZXFBMMGL where Yhbh=:yhbh ").SetString("yhbh", userId ?? string.Empty).List<DMNJZXFBMMGL>();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
                ZBTB_LOG.recordLog(ex.Message, "LoadUserEntity(string userId)" + userId, "LoadUserEntity", "");
            }
            // Reached only after an exception. Callers must treat null as a failed lookup, while
            // an empty list means no matching rows.
            return null;
        }

        /// <summary>
        /// 获取第一张表的值,并返回信封的标标段编号列表
        /// </summary>
        /// <param name="firstTable"></param>
        /// <param name="messageid"></param>
        /// <param name="first_cloumnName"></param>
        /// <returns></returns>
        public static List<string> GetFlowinitDatePK(string firstTable, string messageid, string first_cloumnName)
        {
            List<string> returnlist = new List<string>();
            string returnstr = string.Empty;
            string ggbh = string.Empty;
            DMNZBGG_BD bd = new DMNZBGG_BD();
            bd.Id = messageid;
            // Loads the zbgg_bd row whose Id is messageid. The two-element result is built only
            // when that row exists, otherwise the list is empty.
            bd = CommonSrv.LoadEntity(bd) as DMNZBGG_BD;
            if (bd != null)
            {
                // Reads first_cloumnName from firstTable for the row's ggbh and bdbh. The table
                // and column names are spliced in unescaped.
                returnstr = CommonSrv.ExecuteScalarStr(string.Format(@"select {3} from {0} where ggbh='{1}' and bdbh='{2}'  ", firstTable, EscapeSqlLiteral(bd.Ggbh), EscapeSqlLiteral(bd.Bdbh), first_cloumnName));
                if (string.IsNullOrEmpty(returnstr))
                {
                    // When no value is found, ggbh is substituted. For example, no zbwj row for
                    // ggbh "G1" and bdbh "B2" gives ["G1", "B2"], which HasBdWithoutZbwj relies
                    // on.
                    returnstr = bd.Ggbh;
                }
                returnlist.Add(returnstr);
                returnlist.Add(bd.Bdbh);
                return returnlist;
            }
            return returnlist;
        }
        /// <summary>
        /// 判断是否是撤销到第一个状态提交
        /// </summary>
        /// <param name="messageid"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool IsRetake(string messageid, string userId)
        {
            // Calls fun_AllowRetake with messageid, an empty middle argument and userId. Any
            // result other than the text "0", including an empty one, counts as true.
            string strsql = string.Format(@"select dbo.[fun_AllowRetake]('{0}','','{1}')", EscapeSqlLiteral(messageid), EscapeSqlLiteral(userId));
            return CommonSrv.ExecuteScalarStr(strsql) != "0";
        }


        /// <summary>
        /// 判断是否能提交
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="messageid"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool IsComit(string functionName, string nodeCode, string messageid, string userId)
        {
            // Arguments go in as (messageid, nodeCode, userId), with the function name spliced in
            // unquoted. Here the reverse of IsRetake applies: only a result of exactly "0" means
            // true.
            string strsql = string.Format(@"select dbo.{2}('{0}','{3}','{1}')"
                , EscapeSqlLiteral(messageid), EscapeSqlLiteral(userId), functionName, EscapeSqlLiteral(nodeCode));
            return CommonSrv.ExecuteScalarStr(strsql) == "0";
        }

        public static bool IsBack(string functionName, string nodeCode, string targetnode, string messageid, string userId)
        {
            return true;
        }
        public static bool CreateZJFBWorkFolw(string ggbh, string bdbh, string messageid, string operaterUser)
        {
            try
            {
                // Values are placed into quoted literals in the order ggbh, bdbh, messageid,
                // operaterUser.
                string strSql = @"exec dbo.[dt_CreateZJFBWorkFolw] '{0}','{1}','{2}','{3}' ";
                strSql = string.Format(strSql, EscapeSqlLiteral(ggbh), EscapeSqlLiteral(bdbh), EscapeSqlLiteral(messageid), EscapeSqlLiteral(operaterUser));
                CommonSrv.ExecuteNonQuery(strSql);
                // The row count is ignored. The method returns true whenever the call completes,
                // and any failure is logged and rethrown, so false is never returned.
                return true;
            }
            catch(Exception ex)
            {
                ZBTB_LOG.recordLog(ex.Message, "CreateZJFBWorkFolw", "直接发包", "");
                throw;
            }
        }

        public static string FindZJFBIdByMessageid(string messageId)
        {
            try
            {
                // Returns the first column of the first row that the procedure produces, as text.
                string strSql = string.Format(@" exec dbo.[dt_FindZJFBIdByMessageid] '{0}' ", EscapeSqlLiteral(messageId));
                return CommonSrv.ExecuteScalarStr(strSql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 取专家签字信息
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static Dictionary<string, List<byte[]>> GetZWList(string userName)
        {
            Dictionary<string, List<byte[]>> dic = new Dictionary<string, List<byte[]>>();
            List<byte[]> zwList = null;

            string strsql = "select * from zwcj where User_Name=@userName";
            DataTable dt = null;
            try
            {
                // A failing query is swallowed, leaving dt null, so the result is an empty
                // dictionary rather than an exception.
                dt = CommonSrv.ExecuteQuery(strsql, new Pair[] { new Pair("@userName", userName ?? string.Empty) });
            }
            catch { }

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row builds its own list: the five z-columns in fixed order, then the
                    // five y-columns. A column whose byte array has length exactly 1 is left out.
                    zwList = new List<byte[]>();
                    try
                    {
                        if (((byte[])dr["zmz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zmz"]);
                        }

                        if (((byte[])dr["zzz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zzz"]);
                        }
                        if (((byte[])dr["zsz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zsz"]);
                        }
                        if (((byte[])dr["zwmz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zwmz"]);
                        }
                        if (((byte[])dr["zxz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zxz"]);
                        }

                        if (((byte[])dr["ymz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["ymz"]);
                        }
                        if (((byte[])dr["yzz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["yzz"]);
                        }
                        if (((byte[])dr["ysz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["ysz"]);
                        }
                        if (((byte[])dr["Ywmz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["Ywmz"]);
                        }
                        if (((byte[])dr["yxz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["yxz"]);
                        }
                        // A DBNull column fails the byte[] cast, and a repeated user_name makes
                        // Add throw. Either way the empty catch drops that row, so the first valid
                        // row per name wins.
                        dic.Add(dr["user_name"].ToString(), zwList);
                    }
                    catch { }
                }
            }
            return dic;
        }

        public static Dictionary<string, List<byte[]>> GetXmjlsfZWList(string userName)
        {
            Dictionary<string, List<byte[]>> dic = new Dictionary<string, List<byte[]>>();
            List<byte[]> zwList = null;

            // Same extraction as GetZWList, but reads zwcj in the bl_corp database and matches and
            // keys by sfzh. The userName parameter carries the sfzh value.
            string strsql = "select * from bl_corp..zwcj where sfzh=@sfzh";
            DataTable dt = null;
            try
            {
                dt = CommonSrv.ExecuteQuery(strsql, new Pair[] { new Pair("@sfzh", userName ?? string.Empty) });
            }
            catch { }
            
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    zwList = new List<byte[]>();
                    try
                    {
                        if (((byte[])dr["zmz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zmz"]);
                        }
                        if (((byte[])dr["zzz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zzz"]);
                        }
                        if (((byte[])dr["zsz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zsz"]);
                        }
                        if (((byte[])dr["zwmz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zwmz"]);
                        }
                        if (((byte[])dr["zxz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["zxz"]);
                        }
  
                        if (((byte[])dr["ymz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["ymz"]);
                        }
                        if (((byte[])dr["yzz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["yzz"]);
                        }
                        if (((byte[])dr["ysz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["ysz"]);
                        }
                        if (((byte[])dr["Ywmz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["Ywmz"]);
                        }
                        if (((byte[])dr["yxz"]).Length != 1)
                        {
                            zwList.Add((byte[])dr["yxz"]);
                        }
                        // Keyed by sfzh. A row with a duplicate key or a DBNull column is skipped
                        // silently by the catch below.
                        dic.Add(dr["sfzh"].ToString(), zwList);
                    }
                    catch { }
                }
            }
            return dic;
        }
    }
}
