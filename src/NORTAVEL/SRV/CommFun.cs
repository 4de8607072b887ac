/*
 * Static helpers for a WinForms client. They return fixed login strings, read the database
 * server's clock with "select getdate()", and run many small lookups and existence checks against
 * tables keyed by ggbh and bdbh, all through CommonSrv's scalar, query and non-query calls. Most
 * lookups use string.Format to insert values, passed through EscapeSql, into SQL text; several
 * first resolve a record id to its ggbh/bdbh pair and then query a second table with that pair.
 * Other members shift controls inside button areas, show message boxes, export a Crystal Reports
 * document to PDF, and upload a PDF through a stored procedure before deleting its sibling .ps and
 * .log files. The only shared state is the static userInfo field, exposed through UserInfo.
 */
using System.Text.RegularExpressions;
using LZTools.Dal;
using System.IO;
using System.Windows.Forms;
using System;
using System.Data;
using System.Collections.Generic;


namespace NORTAVEL.SRV
{
    /// <summary>
    /// 常用函数处理类
    /// </summary>
    public class CommFun
    {
        #region 常用梆定值获取
        /// <summary>
        /// Static, so one user record is shared by the whole process; it is written and read only
        /// through the UserInfo property, and no other method here reads it.
        /// </summary>
        private static DMN.DMNUserBase userInfo;
        /// <summary>
        /// 登陆者用户名
        /// </summary>
        /// <returns></returns>
        public static string GetLoginName()
        {
            // Returns a fixed literal and does not consult UserInfo; GetLoginId, GetOperater,
            // GetSjbbh and GetCreatUser also return fixed literals.
            return "测试";
        }

        /// <summary>
        /// 登陆者ID
        /// </summary>
        /// <returns></returns>
        public static string GetLoginId()
        {
            return "test";
        }

        /// <summary>
        /// 制单人
        /// </summary>
        public static string GetOperater()
        {
            return "Operater";

        }
        /// <summary>
        /// 制单日期
        /// </summary>
        public static DateTime GetCreatDate()
        {
            // The time comes from the database server, not the local clock. DateTime.Parse throws
            // FormatException if the returned text is empty or not a date in the current culture's
            // format.
            string Strsql = "select getdate()";
            string DateStr = CommonSrv.ExecuteScalarStr(Strsql);
            return DateTime.Parse(DateStr);
        }

        public static string GetSjbbh()
        {
            return "1";
        }

        /// <summary>
        /// 制单人代码
        /// </summary>
        /// <returns></returns>
        public static string GetCreatUser()
        {
            return "CreatUser";
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public static DateTime GetLastUpdateTime()
        {
            // Same server-time query as GetCreatDate; each of these methods makes its own database
            // round trip.
            string Strsql = "select getdate()";
            string DateStr = CommonSrv.ExecuteScalarStr(Strsql);
            return DateTime.Parse(DateStr);
        }
        /// <summary>
        /// 建立时间
        /// </summary>
        /// <returns></returns>
        public static DateTime CrateTime()
        {
            // Same server-time query again, returned as a DateTime.
            string Strsql = "select getdate()";
            string DateStr = CommonSrv.ExecuteScalarStr(Strsql);
            return DateTime.Parse(DateStr);
        }

        /// <summary>
        /// 获取当前日期
        /// </summary>
        public static string GetShrq()
        {
            string Strsql = "select getdate()";
            string DateStr = CommonSrv.ExecuteScalarStr(Strsql);
            // Uses a 24-hour clock, so a server time of 2:05:09 pm comes out with the time part
            // 14:05:09.
            return DateTime.Parse(DateStr).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 用户身份信息
        /// </summary>
        public static DMN.DMNUserBase UserInfo
        {
            get { return userInfo; }
            set { userInfo = value; }
        }
        /// <summary>
        /// 截取最后一个字符后
        /// </summary>
        /// <param name="sourceString"></param>
        /// <param name="splitChar"></param>
        /// <returns></returns>
        public static string RightSplit(string sourceString, char splitChar)
        {
            // For a non-null string, Split always returns at least one element, so the result is
            // the text after the last splitChar, or the whole string when the char is absent. For
            // example, "a:b:c" with ':' gives "c". A null sourceString throws
            // NullReferenceException.
            string outString = null;
            string[] RtArray = sourceString.Split(splitChar);
            if (RtArray.Length > 0)
            {
                outString = RtArray[RtArray.Length - 1].ToString();
            }
            return outString;
        }
        /// <summary>
        /// 截取一个字符前一个
        /// </summary>
        /// <param name="sourceString"></param>
        /// <param name="splitChar"></param>
        /// <returns></returns>
        public static string LeftSplit(string sourceString, char splitChar)
        {
            // Returns the second-to-last piece, so "a:b:c" with ':' gives "b" and "a:b" gives "a".
            string outString = null;
            string[] RtArray = sourceString.Split(splitChar);
            if (RtArray.Length > 0)
            {
               int count= RtArray.Length;
               try
               {
                   // When splitChar is absent there is one piece, so index -1 throws
                   // IndexOutOfRangeException; the catch swallows it and the method returns null.
                   outString = RtArray[RtArray.Length - 2].ToString();
               }
               catch (Exception ex)
               {
                   ex.ToString();
               }
            }
            return outString;
        }
        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="sourceString"></param>
        /// <param name="splitChar"></param>
        /// <returns></returns>
        public static string []SplitStr(string sourceString, char splitChar)
        {
            return  sourceString.Split(splitChar);
            
        }

        /// <summary>
        /// SQL字符串值转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal; for
            // example, it's becomes it''s. null passes through, and string.Format then renders it
            // as empty text, so a null argument becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }
 
        #endregion

        #region 获取ID
        /// <summary>
        /// 根据TBBM_List的Id 获取Id
        /// </summary>
        /// <returns></returns>
        public static string GetId(string TbbmId, string FieldName, string TableName)
        {
            // Two-step lookup. The TBBM_list row with this id supplies ggbh and bdbh, then
            // FieldName is read from TableName where both match. FieldName and TableName go into
            // the SQL as they are, so callers pass column and table names, not user text.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from TBBM_list where id='{0}'", EscapeSql(TbbmId)));
            string ggbh = "";
            string bdbh = "";
            string Id = "";
            // Exactly one row is required. Zero or several rows leave ggbh and bdbh empty, the
            // second query is skipped, and the method returns "".
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string strSql = "select {0} from {1} where ggbh='{2}' and bdbh='{3}'";
                strSql = string.Format(strSql, new object[] { FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh) });
                Id = CommonSrv.ExecuteScalarStr(strSql);
            }
            // Whether the second query found nothing or never ran, the caller gets "" rather than
            // null.
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }
            return "";
        }

        /// <summary>
        /// 根据中标结果公式标段 获取Id
        /// </summary>
        /// <returns></returns>
        public static string GetZgxjgsId(string zbgg_bd_id, string FieldName, string TableName)
        {
            // Same two-step lookup as GetId, except the ggbh/bdbh pair comes from the zbgg_bd row
            // with this id.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from zbgg_bd where id='{0}'",EscapeSql(zbgg_bd_id)));
            string ggbh = "";
            string bdbh = "";
            string Id = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string strSql = "select {0} from {1} where ggbh='{2}' and bdbh='{3}'";
                strSql = string.Format(strSql, new object[] { FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh) });
                Id = CommonSrv.ExecuteScalarStr(strSql);
            }
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }
            return "";
        }

        /// <summary>
        /// 根据zbgg_bd的Id 获取Id
        /// </summary>
        /// <returns></returns>
        public static string GetKbId(string zbgg_bd_id, string FieldName, string TableName)
        {
            // Same body as GetZgxjgsId: the pair comes from zbgg_bd, and the target table is
            // matched on ggbh and bdbh.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from zbgg_bd where id='{0}'", EscapeSql(zbgg_bd_id)));
            string ggbh = "";
            string bdbh = "";
            string Id = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string strSql = "select {0} from {1} where ggbh='{2}' and bdbh='{3}'";
                strSql = string.Format(strSql, new object[] { FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh) });
                Id = CommonSrv.ExecuteScalarStr(strSql);
            }
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }
            return "";
        }

        /// <summary>
        /// 根据TBBM_List的Id 获取组织澄清编号
        /// </summary>
        /// <returns></returns>
        public static string GetZJCQBH(string TbbmId, string FieldName, string TableName)
        {
            // Like GetId, but the target table is matched on its zbggbh column, using the ggbh
            // value taken from TBBM_list.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from TBBM_list where id='{0}'", EscapeSql(TbbmId)));
            string ggbh = "";
            string bdbh = "";
            string Id = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                // Only the column name differs from GetId: zbggbh='{2}' instead of ggbh='{2}'.
                string strSql = "select {0} from {1} where zbggbh='{2}' and bdbh='{3}'";
                strSql = string.Format(strSql, new object[] { FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh) });
                Id = CommonSrv.ExecuteScalarStr(strSql);
            }
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }
            return "";
        }

        #endregion

        #region 获取项目编号
        /// <summary>
        /// 根据ZBGG的ID取项目编号
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <returns></returns>
        public static string GetXmbh(string Ggbh)
        {
            // Reads bjbh from ZBGG by id; the parameter named Ggbh is compared with ZBGG.id.
            string strSql = string.Format("select bjbh from ZBGG where id='{0}'", EscapeSql(Ggbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据zbgg_bd的ID取项目编号
        /// </summary>
        /// <param name="ZbggId"></param>
        /// <returns></returns>
        public static string GetXmbhByZbgg(string ZbggId)
        {
            // Reads bjbh of one zbgg_bd row by its id.
            string strSql = string.Format("select bjbh from zbgg_bd where id='{0}'", EscapeSql(ZbggId));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 获取当前时间 到 yyyyMMddHHmmss
        /// </summary>
        /// <returns></returns>
        public static string GetNowTimeId()
        {
            // Uses the local clock, unlike the server-time methods above. It yields 14 digits,
            // with 2:05:09 pm ending in 140509.
            return  DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        #endregion

        #region 字段查询
        /// <summary>
        /// 字段查询
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <param name="Where">Where 条件 如ggbh='1' and bdbh='1'</param>
        /// <returns></returns>
        public static string GetField(string FieldName, string TableName, string Where)
        {
            // All three parts are inserted as they are, including Where, so quotes inside Where
            // values must already be doubled by the caller. For example, ("bjbh", "ZBGG",
            // "id='5'") runs select bjbh from ZBGG where id='5'.
            string strSql = string.Format("select {0} from {1} where {2}",FieldName,TableName,Where);
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据zbgg_bd的Id 获取组织澄清Id
        /// </summary>
        /// <param name="zbgg_bd_id"></param>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static string GetZjcqIdByZbggBd(string zbgg_bd_id, string FieldName, string TableName)
        {
            // zbgg_bd counterpart of GetZJCQBH. The pair comes from the zbgg_bd row, and the
            // target is matched on zbggbh and bdbh; anything but exactly one source row yields "".
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from zbgg_bd where id='{0}'", EscapeSql(zbgg_bd_id)));
            string ggbh = "";
            string bdbh = "";
            string Id = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string strSql = "select {0} from {1} where zbggbh='{2}' and bdbh='{3}'";
                strSql = string.Format(strSql, new object[] { FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh) });
                Id = CommonSrv.ExecuteScalarStr(strSql);
            }
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }
            return "";
        }
        #endregion

        /// <summary>
        /// 获取项目编号
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static string GetXmbhFromBd(string Ggbh, string Bdbh)
        {
            // Same SQL as GetBjbh.
            string strSql = string.Format("select bjbh from zbgg_bd where ggbh='{0}' and bdbh='{1}'", EscapeSql(Ggbh), EscapeSql(Bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 按钮功能区排列
        /// </summary>
        /// <param name="Gb"></param>
        public static void SetAlianX(GroupBox Gb)
        {
            // Moves every direct child of the group box 40 pixels right and keeps its Y. A second
            // call moves them 80 in total; controls nested inside a child move with it.
            foreach (Control c in Gb.Controls)
            {
                int x = c.Location.X;
                int y = c.Location.Y;
                c.Location = new System.Drawing.Point(x + 40, y);
            }
        }

        /// <summary>
        /// Same shift with a caller-chosen offset; a negative size moves controls left.
        /// </summary>
        public static void SetAlianX(GroupBox Gb, int size)
        {
            foreach (Control c in Gb.Controls)
            {
                int x = c.Location.X;
                int y = c.Location.Y;
                c.Location = new System.Drawing.Point(x + size, y);
            }
        }

        /// <summary>
        /// 按钮功能区排列
        /// </summary>
        /// <param name="Gb"></param>
        public static void SetAlianX(Panel Gb)
        {
            // Panel counterpart of the fixed 40-pixel shift.
            foreach (Control c in Gb.Controls)
            {
                int x = c.Location.X;
                int y = c.Location.Y;
                c.Location = new System.Drawing.Point(x + 40, y);
            }
        }



        /// <summary>
        /// 根据招标公告报名Id获取招标公告标段表Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string GetZBGG_BDId(string id,string sTable)
        {
            string ggbh = "";
            string bdbh = "";
            // sTable is inserted as it is. Its rows must have ggbh and bdbh columns, or reading
            // them below throws ArgumentException.
            string strSql = string.Format("select * from {0} where id='{1}'",sTable,EscapeSql(id));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            // Takes the first row when several match. With no match, ggbh and bdbh stay "" and the
            // ZBGG_BD query still runs, with empty values.
            if (dt.Rows.Count>0)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
             strSql = string.Format("select id from ZBGG_BD where ggbh='{0}'and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据ggbh和bdbh获取该标段编号
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static string GetBjbh(string ggbh, string Bdbh)
        {
            // The bjbh returned here is also the key that GetBdlb and GetIsjldw use to reach
            // FBFA_List.
            string strSql = string.Format("select bjbh from ZBGG_BD where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(Bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 标段与公告同步（代替标段表的触发器）：公告及其标段保存、审核后或删除前，各标段的公告、标段编码和状态与公告一致
        /// </summary>
        /// <param name="BDlist">公告的标段（DMNZBGG_BD）</param>
        public static void BdUpdateTrigger(System.Collections.IList BDlist)
        {
            // Runs one parameterised update per element. Each element must be a
            // JALNENIA.DMN.DMNZBGG_BD, or the foreach cast throws InvalidCastException. The
            // segment's state is copied from the zbgg row whose id equals its Ggbh, and a null
            // Bdbm is stored as "".
            foreach (JALNENIA.DMN.DMNZBGG_BD bd in BDlist)
                CommonSrv.ExecuteNonQuery("update zbgg_bd set ggbh = @ggbh::text, bdbm = @bdbm, state = (select state from zbgg where id = @ggbh::text) where id = @id",
                    new Pair[] { new Pair("@ggbh", bd.Ggbh), new Pair("@bdbm", bd.Bdbm ?? ""), new Pair("@id", bd.Id) });
        }

        /// <summary>
        /// 根据企业编号判断NDBZJ中是否存在该企业
        /// </summary>
        /// <param name="qybh"></param>
        /// <returns></returns>
        public static bool IsNdbzjQy(string qybh)
        {
            // True when at least one NDBZJ row has this qybh.
            string strSql = string.Format("select id from NDBZJ where qybh='{0}'",EscapeSql(qybh));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            if (dt.Rows.Count>0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据MessageId返回Ggbh和Bdbh
        /// </summary>
        /// <param name="MessaeId"></param>
        /// <returns></returns>
        public static KeyValuePair<string, string> GetGgbhAndBdbhByMessageId(string MessaeId)
        {
            string ggbh = "";
            string bdbh = "";
            // The parameter is used as a zbgg_bd id.
            string strSql = string.Format("select ggbh,bdbh from zbgg_bd where id='{0}'", EscapeSql(MessaeId));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
                return new KeyValuePair<string, string>(ggbh, bdbh);
            }
            // default(KeyValuePair<string,string>) has null Key and Value, not "", so callers see
            // nulls when zero or several rows match.
            return new KeyValuePair<string, string>();
        }

        /// <summary>
        /// 获取网上评标信息
        /// </summary>
        /// <param name="MessageId"></param>
        public static DataTable GetWszbInfo(string MessageId)
        {
            // The inner join keeps a segment only if its announcement row has iswszb='1'.
            string strSql = string.Format("SELECT gg.isWszb,bd.ggbh,bd.bdbh FROM zbgg_bd bd INNER JOIN zbgg gg ON bd.ggbh = gg.id WHERE bd.id='{0}' and gg.iswszb='1'", EscapeSql(MessageId));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            // Returns null rather than an empty table when nothing qualifies, so callers must
            // check for null.
            if (dt != null && dt.Rows.Count > 0)
                return dt;
            else
                return null;
        }

        /// <summary>
        /// 根据表类型Id判断是否已经上传
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static bool GetHaveData(string TableName, string Ggbh, string Bdbh)
        {
            // TableName is inserted as it is; true when any row matches the pair.
            string strSql = string.Format("select * from {0} where Ggbh='{1}' and bdbh='{2}'", TableName, EscapeSql(Ggbh), EscapeSql(Bdbh));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 根据表类型Id判断是否已经上传
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool GetHaveData(string TableName, string Id)
        {
            // Same check keyed by id alone.
            string strSql = string.Format("select * from {0} where id='{1}'", TableName, EscapeSql(Id));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// 判断备案投标文件是否已经上传
        /// </summary>
        /// <param name="qybh"></param>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool GetHaveTbbm_list(string qybh, string ggbh, string bdbh)
        {
            // True when any tbbm_list row matches all three values.
            string strSql = string.Format("select id from tbbm_list where ggbh='{0}' and bdbh='{1}' and qybh='{2}'", EscapeSql(ggbh), EscapeSql(bdbh),EscapeSql(qybh));
            string result = CommonSrv.ExecuteScalarStr(strSql);
            return !string.IsNullOrEmpty(result);
        }

        /// <summary>
        /// 根据视图获取Id，主要用于获取数据视图数据的Id
        /// </summary>
        /// <param name="ViewName"></param>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetViewNoId(string ViewName, string ggbh, string bdbh)
        {
            // ViewName is inserted as it is; the result is the id read for the ggbh/bdbh pair.
            string strSql = string.Format("select id from {0} where ggbh='{1}' and bdbh='{2}'", ViewName, EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 获取外网参数FK 第二LoodId,ViewAll 发标文件集合视图
        /// </summary>
        /// <param name="MessageId"></param>
        /// <param name="ViewAll"></param>
        /// <param name="ViewNo"></param>
        /// <returns></returns>
        public static KeyValuePair<string, string> GetFkAndPk(string MessageId, string ViewAll, string ViewNo)
        {
            string pk = "";
            string fk = "";
            // If GetGgbhAndBdbhByMessageId finds no unique row, Key and Value are null; EscapeSql
            // keeps them null, and string.Format turns them into '', so the queries below compare
            // with empty strings.
            KeyValuePair<string, string> GgAndBd = GetGgbhAndBdbhByMessageId(MessageId);
            bool Result = CommFun.GetHaveData(ViewAll, GgAndBd.Key, GgAndBd.Value);
            // Case one: ViewAll has a row for the pair. pk becomes that row's id and fk becomes
            // "False|" plus MessageId, for example "False|M1".
            if (Result)
            {
                pk = CommFun.GetViewNoId(ViewAll, GgAndBd.Key, GgAndBd.Value);
                fk = string.Format("{0}|{1}",false.ToString(),MessageId);
            }
            else
            {
                // Case two: no ViewAll row. pk is "" and fk becomes "True|" plus the id found in
                // ViewNo. bool.ToString capitalises the word.
                string Id = CommFun.GetViewNoId(ViewNo, GgAndBd.Key, GgAndBd.Value);
                fk = string.Format("{0}|{1}",true.ToString(),Id);
                pk = "";
            }
            // Note the order: fk is returned as Key and pk as Value.
            KeyValuePair<string, string> kvp = new KeyValuePair<string,string>(fk, pk);
            return kvp;

        }

        #region
        /// <summary>
        /// 显示错误框
        /// </summary>
        /// <param name="Message"></param>
        public static void ShowNoBox(string Message)
        {
            // Error icon with only an OK button; the caption is fixed.
            MessageBox.Show(Message, "信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="Message"></param>
        public static void ShowOkBox(string Message)
        {
            MessageBox.Show(Message, "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示选择框
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public static DialogResult ShowYesOrNoBox(string Message)
        {
            // Button2 is the default, so pressing Enter answers No.
            return MessageBox.Show(Message, "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }
        #endregion

        #region 正则表达式识别
        /// <summary>
        /// 正则表达式识别
        /// </summary>
        /// <param name="RegexText"></param>
        /// <param name="txtBoxValue"></param>
        /// <returns></returns>
        public static bool CheckUcBox(string RegexText, string txtBoxValue)
        {
            // Regex.IsMatch succeeds on a match anywhere in the text unless the pattern is
            // anchored with ^ and $, so \d+ matches "ab1". A null value throws
            // ArgumentNullException, and an invalid pattern throws ArgumentException.
            return Regex.IsMatch(txtBoxValue, RegexText);
        }


        #endregion

        #region
        /// <summary>
        /// 根据中标结果公告判断投标单位中标企业编号
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetZbqybh(string ggbh, string bdbh)
        {
            // Reads qybh from the tbbm_list row for the pair flagged state_zbjg='1'; GetZbqymc
            // reads qymc under the same condition.
            string strSql = string.Format("select qybh from tbbm_list where ggbh='{0}' and bdbh='{1}' and state_zbjg='1'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据中标结果公告判断投标单位中标企业名称
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetZbqymc(string ggbh, string bdbh)
        {
            string strSql = string.Format("select qymc from tbbm_list where ggbh='{0}' and bdbh='{1}' and state_zbjg='1'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }



        /// <summary>
        /// 通过ggbh,bdbh获取标段编码
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetBD_Bdbm(string ggbh, string bdbh)
        {
            // Reads bdbm of the zbgg_bd row for the pair.
            string strSql = string.Format("select bdbm from zbgg_bd where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据投标名册id获取企业编号
        /// </summary>
        /// <param name="TbbmListId"></param>
        /// <returns></returns>
        public static string GetQybh(string TbbmListId)
        {
            // Reads qybh of one tbbm_list row by id.
            string strSql = string.Format("select qybh from tbbm_list where id='{0}'", EscapeSql(TbbmListId));
            return CommonSrv.ExecuteScalarStr(strSql);
        }


        /// <summary>
        /// 根据qymc获取开户行和帐户号
        /// </summary>
        /// <param name="qymc"></param>
        /// <returns></returns>
        public static KeyValuePair<string, string> GetKhhAndZh(string qymc)
        {
            string khh = "";
            string zh = "";
            // Matches Qyjbzh on qymc, not on an id.
            string strSql = string.Format("select * from Qyjbzh where qymc='{0}'", EscapeSql(qymc));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            // Both values are filled only when exactly one row matches. Otherwise both stay "",
            // unlike the nulls from GetGgbhAndBdbhByMessageId.
            if (dt != null && dt.Rows.Count == 1)
            {
                khh = dt.Rows[0]["khh"].ToString();
                zh = dt.Rows[0]["zh"].ToString();
            }
            KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(khh, zh);
            return kvp;
        }

        /// <summary>
        /// 判断公示是否结束
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool ZbgsIsOver(string ggbh,string bdbh)
        {
            // Runs the stored procedure dt_GsIsOver with the two quoted values and treats any
            // returned row as true; a null or empty table gives false.
            string strSql=string.Format("execute dt_GsIsOver '{0}','{1}'",EscapeSql(ggbh),EscapeSql(bdbh));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            if (dt != null && dt.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 判断是否生成过合同备案
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool IsOverHtba(string ggbh,string bdbh,string qybh)
        {
            bool returnResult = false;
            // True when an htba row for the pair has state '1'.
            string strSql = string.Format("select id from htba where ggbh='{0}'and bdbh='{1}' and state='1'", EscapeSql(ggbh),EscapeSql(bdbh));
            string id = CommonSrv.ExecuteScalarStr(strSql);
            if (!string.IsNullOrEmpty(id))
            {
                returnResult = true;
            }
            return returnResult;
        }
        /// <summary>
        /// 市政工程橱窗报名确认
        /// </summary>
        /// <param name="qybh"></param>
        /// <param name="bdbh"></param>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static bool IsSzgcRw(string qybh,string ggbh, string bdbh)
        {
            bool result = false;
            // bdlb is found through GetBdlb: first bjbh from ZBGG_BD, then bdlb from fbfa_list.
            string bdlb = GetBdlb(ggbh, bdbh);
            string SzString = "道路沥青,土石方,市政工程";
            // Membership is a substring test on the comma-joined text, so a bdlb equal to one
            // entry passes, and so does any fragment of the text, such as 市政.
            if (!string.IsNullOrEmpty(bdlb)&&SzString.IndexOf(bdlb)>=0)
            {
                // The format arguments put bdbh at {1} and qybh at {2}, matching the order of
                // qybh='{2}' and bdbh='{1}' in the text. A row counts only if state_rwfs='0' and
                // its ZBGG has iswszb null or '0'.
                string strSql = string.Format("select t.id from tbbm_list t INNER JOIN dbo.ZBGG g ON t.ggbh=g.id where t.ggbh='{0}' and qybh='{2}' and bdbh='{1}' and  state_rwfs='0' AND isnull(g.iswszb,'0')='0'", EscapeSql(ggbh), EscapeSql(bdbh), EscapeSql(qybh));
                result = !string.IsNullOrEmpty(CommonSrv.ExecuteScalarStr(strSql));
            }
            return result;
        }

        /// <summary>
        /// 根据ggbh和bdbh获取标段类别
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetBdlb(string ggbh,string bdbh)
        {
            // Two queries: bjbh from ZBGG_BD for the pair, then bdlb from fbfa_list keyed by that
            // bjbh and the same bdbh.
            string bjbh = GetBjbh(ggbh, bdbh);
            string strSql = string.Format("select bdlb from fbfa_list where bjbh='{0}' and bdbh='{1}'", EscapeSql(bjbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据ggbh查询报名截至日期
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static string GetBmjsrq(string ggbh)
        {
            string strSql = string.Format("select bmjsrq from zbgg where id='{0}'", EscapeSql(ggbh));
            string DateStr =  CommonSrv.ExecuteScalarStr(strSql);
            // Drops the time part. DateTime.Parse throws FormatException when bmjsrq is empty or
            // unparseable.
            return DateTime.Parse(DateStr).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 根据ggbh查询报名结束时间
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static string GetBmjssj(string ggbh)
        {
            string strSql = string.Format("select bmjssj from zbgg where id='{0}'", EscapeSql(ggbh));
            // Unlike GetBmjsrq, returns bmjssj as raw text with no parsing.
            return CommonSrv.ExecuteScalarStr(strSql);
        }



        /// <summary>
        /// 根据ggbh,bdbh获取是否为监理单位
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool GetIsjldw(string ggbh, string bdbh)
        {
            string bjbh = GetBjbh(ggbh, bdbh);
            string strSql = string.Format("select rwlb from FBFA_List  where bjbh='{0}' and bdbh='{1}'", EscapeSql(bjbh), EscapeSql(bdbh));
            // Same bjbh-then-FBFA_List route as GetBdlb, reading rwlb instead of bdlb.
            string rwlb = CommonSrv.ExecuteScalarStr(strSql);
            if (!string.IsNullOrEmpty(rwlb))
                return Regex.IsMatch(rwlb,"监理");
            return false;
        }

        /// <summary>
        /// 根据ggbh查询发标方式
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static string GetFbfs(string ggbh)
        {
            // Reads fbfs of the zbgg row with this id.
            string strSql = string.Format("select fbfs from zbgg where id='{0}'", EscapeSql(ggbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 根据企业编号和企业名称查询等级
        /// </summary>
        /// <param name="qybh"></param>
        /// <param name="qyzz"></param>
        /// <returns></returns>
        public static KeyValuePair<string, string> GetZzdjAndZzzsh(string qybh, string qyzz)
        {
            string zzdj = "";
            string zzzsh = "";
            // When several rows match, the first row supplies both values; with none, both are "".
            string strSql = string.Format("select zzdj,zzzsbh from v_Tbbmqy_Zz where qybh='{0}' and qyzz='{1}'", EscapeSql(qybh), EscapeSql(qyzz));
            DataTable dt = CommonSrv.ExecuteQuery(strSql);
            if (dt != null && dt.Rows.Count > 0)
            {
                zzdj = dt.Rows[0]["zzdj"].ToString();
                zzzsh = dt.Rows[0]["zzzsbh"].ToString();
            }
            return new KeyValuePair<string, string>(zzdj, zzzsh);
        }

        /// <summary>
        /// Reads bdj from zgxjgs for the pair.
        /// </summary>
        public static string GetBdj(string ggbh, string bdbh)
        {
            string strSql = string.Format("select bdj From zgxjgs where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 获取企业入围时选择交纳金额Ext_JndwTbfs.SelectValue
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetJnje(string ggbh,string bdbh)
        {
            // Reads jnje of the zbgg_bd row for the pair.
            string strSql = string.Format("select jnje from zbgg_bd where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 保存交纳金额
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static void UpdataZbggbdJnje(string ggbh, string bdbh,string jnje )
        {
            // Writes jnje as quoted text into every zbgg_bd row matching the pair.
            string strSql = string.Format("update zbgg_bd set jnje='{0}' where ggbh='{1}' and bdbh='{2}'", EscapeSql(jnje),EscapeSql(ggbh), EscapeSql(bdbh));
            CommonSrv.ExecuteNonQuery(strSql);
        }

        /// <summary>
        /// 根据ggbh获取该公告下的项目名称
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static string GetXmmc(string ggbh,string bdbh)
        {
            // Reads from tbbm, not tbbm_list, matching on ggbh and bdbh.
            string strSql = string.Format("select xmmc from tbbm where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh),EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }
        /// <summary>
        /// 根据ggbh获取该公告下的发布内容
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static string GetFbnr(string ggbh, string bdbh)
        {
            // Reads fbnr of the zbgg_bd row for the pair.
            string strSql = string.Format("select fbnr from zbgg_bd where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 判断发包方式是否为土方工程
        /// </summary>
        /// <returns></returns>
        public static bool IsTfgc(string ggbh)
        {
            // Exact ordinal string comparison on childfbfs; any other text, including extra spaces
            // or different brackets, gives false.
            string fbfs = CommonSrv.ExecuteScalarStr(string.Format("select childfbfs from zbgg where id='{0}'", EscapeSql(ggbh)));
            return fbfs == "公开招标(土方)";
        }

        /// <summary>
        /// 判断发包方式是否为土方工程
        /// </summary>
        /// <returns></returns>
        public static bool IsTfgcByBjbh(string Bjbh, string bdbh)
        {
            // Same exact comparison, but on sjfbfs from fbfa_list keyed by bjbh and bdbh.
            // IsTsgcByBjbh runs this query against the other literal.
            string fbfs = CommonSrv.ExecuteScalarStr(string.Format("select sjfbfs from fbfa_list where bjbh='{0}' and bdbh='{1}' ", EscapeSql(Bjbh), EscapeSql(bdbh)));
            return fbfs == "公开招标(土方)";
        }
        /// <summary>
        /// 判断发包方式是否为特殊工程
        /// </summary>
        /// <returns></returns>
        public static bool IsTsgcByBjbh(string Bjbh, string bdbh)
        {
            string fbfs = CommonSrv.ExecuteScalarStr(string.Format("select sjfbfs from fbfa_list where bjbh='{0}' and bdbh='{1}' ", EscapeSql(Bjbh), EscapeSql(bdbh)));
            return fbfs == "公开招标(特殊)";
        }



        /// <summary>
        /// 判断是否是中标单位
        /// </summary>
        /// <param name="qybh"></param>
        /// <returns></returns>
        public static bool IsZbdw(string ggbh,string bdbh,string qybh)
        {
            // True when the company has a tbbm_list row for the pair flagged state_zbjg='1'.
            string strSql = string.Format("select qymc from tbbm_list where ggbh='{0}' and bdbh='{1}' and qybh='{2}' and state_zbjg='1'", EscapeSql(ggbh), EscapeSql(bdbh),EscapeSql(qybh));
            string result = CommonSrv.ExecuteScalarStr(strSql);
            return !string.IsNullOrEmpty(result);
        }

        /// <summary>
        /// 判断是否已经上传擦除原件
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool Isbdzf(string ggbh, string bdbh)
        {
           // True when a bdzf row exists for the pair.
           string strSql = string.Format("select id from bdzf where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
           string result = CommonSrv.ExecuteScalarStr(strSql);
            return !string.IsNullOrEmpty(result);
        }

        /// <summary>
        /// 判断项目是否转包
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool IsZjfb(string ggbh, string bdbh)
        {
            // True when a Transfer_ZJFB_Cause row exists for the pair.
            string strSql = string.Format("select id from Transfer_ZJFB_Cause where ggbh='{0}' and bdbh='{1}'",
                                           EscapeSql(ggbh), EscapeSql(bdbh));
            string id = CommonSrv.ExecuteScalarStr(strSql);
            return !string.IsNullOrEmpty(id);
        }

        /// <summary>
        /// 判断当前用户是否为合同报送人员
        /// </summary>
        /// <param name="MessageId"></param>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool IsHtbaFs(string MessageId, string UserName)
        {
            // Reads handlerAddress from a nodes row for the message with status '2' and type '2'
            // or '4'.
            string sql = string.Format("select handlerAddress from nodes where messageid='{0}' and status='2' and (type='2' or type='4') ", EscapeSql(MessageId));
            string handlerAddress = CommonSrv.ExecuteScalarStr(sql);
            string id = "";
            if (!string.IsNullOrEmpty(handlerAddress))
            {
                // The role id is the text after the last ':' in handlerAddress, taken via
                // RightSplit, so "x:R01" gives "R01", and a value with no colon is used whole. The
                // user then qualifies if LZ_User_Role links them to that role.
                string strSql = string.Format("select user_id from LZ_User_Role where role_id='{0}' and user_id='{1}'", EscapeSql(RightSplit(handlerAddress, ':')), EscapeSql(UserName));
                id = CommonSrv.ExecuteScalarStr(strSql);
            }
            // False when there is no handlerAddress or no matching role link.
            return !string.IsNullOrEmpty(id);
        }

        /// <summary>
        /// 判断是否是复审
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public static bool IsZbggFs(string UserName)
        {
            // Matches the role by its name 复审 through the join with LZ_Roles.
            string sql = string.Format("SELECT id FROM LZ_User_Role l INNER JOIN dbo.LZ_Roles r ON l.Role_Id =r.Id WHERE Name='复审' AND User_Id='{0}'", EscapeSql(UserName));
            string id = CommonSrv.ExecuteScalarStr(sql);
            return !string.IsNullOrEmpty(id);
        }

        /// <summary>
        /// 招标文件的代理经办人签署：记下办理人
        /// </summary>
        public static void SaveZwbjDljbr(string id, string operaterId)
        {
            // Each of the four wrappers writes operaterId into a different zbwj column via
            // SaveZbwjSign.
            SaveZbwjSign("dljbr", id, operaterId);
        }

        /// <summary>
        /// 招标文件的代理负责人签署：记下办理人
        /// </summary>
        public static void SaveZwbjDlfzr(string id, string operaterId)
        {
            SaveZbwjSign("dlfzr", id, operaterId);
        }

        /// <summary>
        /// 招标文件初稿审核（初审）：记下审核人
        /// </summary>
        public static void SaveZbwjCs(string id, string operaterId)
        {
            SaveZbwjSign("cs", id, operaterId);
        }

        /// <summary>
        /// 招标文件定稿审核（复审）：记下审核人
        /// </summary>
        public static void SaveZbwjFs(string id, string operaterId)
        {
            SaveZbwjSign("fs", id, operaterId);
        }

        private static void SaveZbwjSign(string column, string id, string operaterId)
        {
            // The column name is concatenated into the SQL rather than bound, so only the fixed
            // names from the four wrappers reach it; id and operater are bound as parameters.
            CommonSrv.ExecuteNonQuery("update zbwj set " + column + " = @operater where id = @id",
                new LZTools.Dal.Pair[] { new LZTools.Dal.Pair("@operater", operaterId), new LZTools.Dal.Pair("@id", id) });
        }

        /// <summary>
        /// 根据开标人编号返回所有开标人
        /// </summary>
        /// <param name="kbrbh"></param>
        /// <returns></returns>
        public static DataTable GetAllKbr(string kbrbh)
        {
            // Finds this user's dwbh in JZXFBMMGL, then lists every user in that dwbh whose yhbh
            // contains F and whose state is '1'.
            string strSql = string.Format("SELECT dwbh FROM dbo.JZXFBMMGL WHERE yhbh='{0}'", EscapeSql(kbrbh));
            string dwbh = CommonSrv.ExecuteScalarStr(strSql);
            // If the first query finds no dwbh, the second runs with dwbh='' rather than being
            // skipped.
            return CommonSrv.ExecuteQuery(string.Format("SELECT yhxm,yhbh FROM dbo.JZXFBMMGL WHERE yhbh LIKE '%F%' AND dwbh='{0}' and state='1'", EscapeSql(dwbh)));
        }

        /// <summary>
        /// 根据ggbh和bdbh获取代理机构的机构代码
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static string GetDljgJgdm(string Ggbh, string Bdbh)
        {
            // Follows FBFA_List joined to zbgg_bd on bjbh and bdbh and to QY_LIST on dljgbh =
            // qybh. jgdm has its hyphens removed and comes first in the select list, ahead of ggbh
            // and bdbh.
            string strSql = string.Format("SELECT replace(q.Jgdm,'-','') as jgdm,b.ggbh,b.bdbh FROM dbo.FBFA_List f INNER JOIN zbgg_bd b ON f.bjbh = b.bjbh AND f.bdbh=b.bdbh INNER JOIN QY_LIST q ON f.dljgbh = q.qybh where b.ggbh='{0}' and b.bdbh='{1}'", EscapeSql(Ggbh), EscapeSql(Bdbh));
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        public static string GetDljgQybh(string UserName)
        {
            // Reads companycode from lz_users where code equals the given user name.
            string strSql = string.Format("select companycode from lz_users where code='{0}'", EscapeSql(UserName));
            return CommonSrv.ExecuteScalarStr(strSql);
        }
        /// <summary>
        /// 判断是否网上评标
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static bool GetIsWszb(string ggbh)
        {
            string strSql = string.Format("select iswszb from zbgg where id='{0}'", EscapeSql(ggbh));
            // True only for exactly "1"; null, "0" or other text gives false.
            return CommonSrv.ExecuteScalarStr(strSql) == "1";
        }

        /// <summary>
        /// 判断是否网上下载文件
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        public static bool GetIsDownWszbData(string Ggbh, string Bdbh)
        {
            string strSql = string.Format("select count(id) from tbbm_list where ggbh='{0}' and bdbh='{1}'", EscapeSql(Ggbh), EscapeSql(Bdbh));
            string Count = CommonSrv.ExecuteScalarStr(strSql);
            // int.Parse throws if Count is not integer text. A pair with no tbbm_list rows returns
            // true without checking Wszb_DwInfo.
            if (int.Parse(Count) > 0)
            {
                strSql = string.Format("select id from Wszb_DwInfo where ggbh='{0}' and bdbh='{1}'", EscapeSql(Ggbh), EscapeSql(Bdbh));
                // With tbbm_list rows present, true only when a Wszb_DwInfo row exists for the
                // pair.
                return !string.IsNullOrEmpty(CommonSrv.ExecuteScalarStr(strSql));
            }
            else
                return true;
        }

        /// <summary>
        /// 判断是否重复录入，如果重复录入达到3次则锁住
        /// </summary>
        /// <param name="qybh"></param>
        /// <param name="xmjlbh">项目经理编号</param>
        /// <param name="sfxxxm">身份证</param>
        /// <returns></returns>
        public static bool CheckJlryLock(string qybh, string xmjlbh, string sfxxxm, string Ggbh)
        {
            // Calls dbo.f_Check_JlryLock with qybh, xmjlbh, the fixed text "0" and Ggbh, and reads
            // back an integer.
            string strSql = string.Format("select dbo.f_Check_JlryLock('{0}','{1}','{2}','{3}')",EscapeSql(qybh),EscapeSql(xmjlbh),"0",EscapeSql(Ggbh));
            int result = CommonSrv.ExecuteScalarInt(strSql);
            // A count of 3 or more returns false (locked); anything lower returns true, so 2 gives
            // true and 3 gives false.
            if (result >= 3)
                return false;
            else
                return true;
        }

        #endregion

        #region 获取当前月月初月末
        /// <summary>
        /// 获取当前月月初日期
        /// </summary>
        /// <returns></returns>
        public static string GetMonFirstDay()
        {
            // Subtracts day-of-month minus one days, so on the 17th it goes back 16 days to the
            // 1st, keeping the time of day.
            string strSql = "select   dateadd(d,-day(getdate())+1,getdate())  ";
            return  CommonSrv.ExecuteScalarStr(strSql);
        }
        /// <summary>
        /// 获取当前月月末日期
        /// </summary>
        /// <returns></returns>
        public static string GetMonLastDay()
        {
            // Goes back to the 1st of this month, adds one month, then subtracts one day, which
            // gives the last day of the current month. The time of day is
            // kept.
            string strSql = "select   dateadd(d,-1,dateadd(m,1,dateadd(d,-day(getdate())+1,getdate())))";
            return CommonSrv.ExecuteScalarStr(strSql);
        }
        #endregion

        #region 格式化日期

        /// <summary>
        /// 获取查询起始日期
        /// </summary>
        /// <param name="strDateTime"></param>
        public static string FormatBeginTime(string strDateTime)
        {
            // ToShortDateString follows the current culture's short date pattern, and " 00:00:01"
            // is appended, so any time on a day becomes that day plus one second past midnight.
            return DateTime.Parse(strDateTime).ToShortDateString() + " 00:00:01";
        }

        /// <summary>
        /// 获取查询截至日期
        /// </summary>
        /// <param name="strDateTime"></param>
        /// <returns></returns>
        public static string FormatEndTime(string strDateTime)
        {
            // Same date part with " 23:59:59" appended, as the end of a one-day range.
            return DateTime.Parse(strDateTime).ToShortDateString() + " 23:59:59";
        }
        #endregion
        #region 上传生成的PDFC差别档案
        /// <summary>
        /// 上传生成的PDF差别档案
        /// </summary>
        /// <param name="byteData"></param>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <param name="FileSize"></param>
        /// <param name="PdfFilePath"></param>
        /// <param name="StrType"></param>
        /// <returns></returns>
        public static bool UploadPdf(byte[] byteData, string Ggbh, string Bdbh, long FileSize, string PdfFilePath,string StrType)
        {
            // @Ggbh and @Bdbh are declared with size 50; @Pdf and @pdfType pass -1 as their size.
            LZTools.Dal.Pair PggPair = new LZTools.Dal.Pair("@Ggbh", Ggbh, ParameterDirection.Input, 50);
            LZTools.Dal.Pair PBdPair = new LZTools.Dal.Pair("@Bdbh", Bdbh, ParameterDirection.Input, 50);
            // The size for @FileSize is int.Parse(FileSize.ToString()), which throws
            // OverflowException when FileSize exceeds int.MaxValue.
            LZTools.Dal.Pair FilePair = new LZTools.Dal.Pair("@FileSize", FileSize, ParameterDirection.Input, int.Parse(FileSize.ToString()));
            LZTools.Dal.Pair PdfPair = new LZTools.Dal.Pair("@Pdf", byteData, ParameterDirection.Input, -1);
            LZTools.Dal.Pair PdfTypePair = new LZTools.Dal.Pair("@pdfType", StrType, ParameterDirection.Input, -1);

            // Array order is @Ggbh, @Bdbh, @Pdf, @FileSize, @pdfType.
            LZTools.Dal.Pair[] Pair = new LZTools.Dal.Pair[] { PggPair, PBdPair, PdfPair, FilePair, PdfTypePair };
            int Result = CommonSrv.ExecuteProcedure("dt_InsertUploadFile_ba", Pair);
            bool bResult = true;
            // A zero return from the procedure call counts as failure; any other value counts as
            // success.
            if (Result == 0)
            {
                bResult = false;
            }
            // Sibling paths are built from the lower-cased PDF path with every ".pdf" removed, so
            // D:\Tmp\A.PDF yields d:\tmp\a.ps and d:\tmp\a.log.
            string pspath = PdfFilePath.ToLower().Replace(".pdf", "") + ".ps";
            string logpath = PdfFilePath.ToLower().Replace(".pdf", "") + ".log";

            if (pspath != null)
            {
                FileInfo fi = new FileInfo(pspath);
                // The .ps and .log files are deleted whether or not the upload succeeded.
                if (fi.Exists)
                {
                    // An exception from Delete, such as a file in use, propagates to the caller
                    // before the result is returned.
                    fi.Delete();
                }
            }

            if (logpath != null)
            {
                FileInfo f = new FileInfo(logpath);
                if (f.Exists)
                {
                    f.Delete();
                }
            }
            return bResult;
        }


        #endregion
        #region 导出为PDF格式
        /// <summary>
        /// 导出为PDF格式
        /// </summary>
        /// <param name="ReportFile">报表文件（相对于程序启动目录）</param>
        /// <param name="ReportDataSource">报表数据源</param>
        /// <param name="PDFFileName">要导出的PDF文件名</param>
        public static bool ExportToPDF(string ReportFile, DataSet ReportDataSource, string PDFFileName)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument repDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                CrystalDecisions.Shared.DiskFileDestinationOptions crDiskFileDestinationOptions =
                    new CrystalDecisions.Shared.DiskFileDestinationOptions();
                CrystalDecisions.Shared.ExportOptions crExportOptions = new CrystalDecisions.Shared.ExportOptions();

                // The report path is the application startup folder, a backslash, then ReportFile.
                repDoc.Load(Application.StartupPath + @"\" + ReportFile);
                repDoc.SetDataSource(ReportDataSource);
                crDiskFileDestinationOptions.DiskFileName = PDFFileName;
                // crExportOptions now points at the document's own ExportOptions, so the three
                // assignments below configure repDoc itself.
                crExportOptions = repDoc.ExportOptions;
                crExportOptions.DestinationOptions = crDiskFileDestinationOptions;
                crExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                crExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                repDoc.Export();
                return true;
            }
            catch (Exception exp)
            {
                // Any failure while loading, binding or exporting is shown in an error box with
                // the full exception text, and false is returned.
                ShowNoBox(exp.ToString());
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 获取角色
        /// </summary>
        /// <returns></returns>
        public static string GetUserRole(string LoginId)
        {
            // Reads rolename from LZ_V_User_Roles by id.
            string strSql = string.Format("select rolename from LZ_V_User_Roles where id='{0}'",EscapeSql(LoginId)); ;
            return CommonSrv.ExecuteScalarStr(strSql);
        }

        /// <summary>
        /// 未填的时间（DateTime.MinValue）换成 1900-01-01，与编辑面板日期字段的初值一致
        /// </summary>
        public static DateTime GetNotNUllTime(DateTime time)
        {
            // Only DateTime.MinValue is replaced, by midnight on 1900-01-01; every other value is
            // returned unchanged.
            return time == DateTime.MinValue ? new DateTime(1900, 1, 1) : time;
        }
    }
}
