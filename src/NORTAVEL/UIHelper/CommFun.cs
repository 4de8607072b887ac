/*
 * Static helpers for a WinForms layer that build SQL text, run it through CommonSrv.ExecuteQuery
 * or CommonSrv.ExecuteScalarStr, and turn the result into a string, bool, date or key-value pair.
 * Most lookups follow one path: read a row by id, take its ggbh and bdbh columns, then query
 * another table or view by that pair. String values placed inside quotes go through EscapeSql
 * first, while table, view, field and where-clause arguments are inserted verbatim, so callers
 * supply those as SQL text. Several methods build on others: GetFkAndPk chains three lookups, and
 * GetBdlb and GetIsjldw both start from GetBjbh. The remaining members shift controls, show
 * message boxes, test text against a regex, and keep one shared static user object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using NORTAVEL.SRV;
using System.Text.RegularExpressions;
using NORTAVEL.DMN;

namespace NORTAVEL.UIHelper
{
   /// <summary>
   /// All members are static, so the class is used without instances and the one field behind
   /// UserInfo is shared by every caller in the process.
   /// </summary>
   public class CommFun
    {
        /// <summary>
        /// 用户信息
        /// </summary>
        private static DMNUserBase userInfo;
       /// <summary>
       /// Returns a fixed literal; no session or database lookup takes place.
       /// </summary>
       public static string GetLoginName()
       {
           return "测试";
       }
       /// <summary>
       /// Returns a fixed literal login id, independent of UserInfo.
       /// </summary>
       public static string GetLoginId()
       {
           return "test";
       }
       /// <summary>
       /// Returns a fixed literal operator name.
       /// </summary>
       public static string GetOperater()
       {
           return "Operater";
       }
       /// <summary>
       /// Takes the time from the database server through select getdate(), not from the local
       /// clock, then parses the scalar string with the current culture's DateTime.Parse rules.
       /// </summary>
       public static DateTime GetCreatDate()
       {
          string sSql="select getdate()";
          string sDateTime= CommonSrv.ExecuteScalarStr(sSql);
          return  DateTime.Parse(sDateTime);
       }
       /// <summary>
       /// Returns the fixed value "1" as a string.
       /// </summary>
       public static string GetSjbbh()
       {
          return "1";
       }
       /// <summary>
       /// Returns a fixed literal creator name.
       /// </summary>
       public static string GetCreatUser()
       {
           return "CreatUser";
       }
       /// <summary>
       /// Same server-time query and parse as GetCreatDate.
       /// </summary>
       public static DateTime GetLastUpdateTime()
       {
           string sSql = "select getdate()";
           string sDateTime = CommonSrv.ExecuteScalarStr(sSql);
           return DateTime.Parse(sDateTime);
       }
       /// <summary>
       /// Same server-time query and parse as GetCreatDate.
       /// </summary>
       public static DateTime CrateTime()
       {
           string sSql = "select getdate()";
           string sDateTime = CommonSrv.ExecuteScalarStr(sSql);
           return DateTime.Parse(sDateTime);
       }
       /// <summary>
       /// Server time reformatted as a 24-hour string, e.g. "yyyy-MM-dd HH:mm:ss" gives two-digit
       /// hours 00 to 23, so afternoon times do not need an AM/PM marker.
       /// </summary>
       public static string GetShrq()
       {
           string sSql = "select getdate()";
           string sDate = CommonSrv.ExecuteScalarStr(sSql);
           return  DateTime.Parse(sDate).ToString("yyyy-MM-dd HH:mm:ss");
       }

        /// <summary>
        /// 用户信息
        /// </summary>
        public static DMNUserBase UserInfo
        {
            // Null until some caller assigns it; a later assignment replaces the value for all
            // readers.
            get { return userInfo; }
            set { userInfo = value; }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null is passed back as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 右拆分
        /// </summary>
        /// <returns></returns>
        public static string RightSplit(string sourceString,char splitChar)
        {
            // String.Split always returns at least one element, so this branch is always taken and
            // the result is the last piece: "a|b|c" split on '|' gives "c", and a string without
            // the separator comes back whole.
            string result = null;
            string[] temp=sourceString.Split(splitChar);
             if (temp.Length>0)
            {
                result=  temp[temp.Length-1].ToString();
            }
             return result;
     
        }

        /// <summary>
        /// 左拆分
        /// </summary>
        /// <returns></returns>
        public static string LeftSplit(string sourceString, char splitChar)
        {
            // Returns the second-to-last piece: "a|b|c" gives "b", "a|b" gives "a".
            string result = null;
            string[] temp = sourceString.Split(splitChar);
            if (temp.Length > 0)
            {
                try
                {
                    // With no separator there is one piece, the index becomes -1, the
                    // IndexOutOfRangeException is caught and result stays null.
                    result = temp[temp.Length - 2].ToString();
                }
                catch (Exception ex)
                {
                    // The exception text is produced and discarded; the method carries on and
                    // returns null.
                    ex.ToString();
                }
            }
            return result;

        }

        /// <summary>
        /// Plain wrapper over String.Split; empty pieces are kept, so "a||b" gives three elements
        /// with an empty middle one.
        /// </summary>
        public static string[] SplitStr(string sourceString, char splitChar)
        {
           return sourceString.Split(splitChar);           
        }
           
/// <summary>
        /// 取表中的数据
        /// </summary>
        /// <param name="TbbmId">报名Id</param>
        /// <param name="FieldName">字段名</param>
        /// <param name="TableName">表名</param>
        /// <returns></returns>
        public static string GetId(string TbbmId,string FieldName,string TableName)
        {
              // Step one reads the TBBM_list row for the given id; ggbh and bdbh are taken only
              // when exactly one row matches, otherwise both stay empty.
              DataTable dt=CommonSrv.ExecuteQuery(string.Format("select * from TBBM_list where id='{0}'",EscapeSql(TbbmId)));
              string ggbh="";
              string bdbh="";
              string result = "";
              if (dt.Rows.Count==1)
	            {
                    ggbh=dt.Rows[0]["ggbh"].ToString();
                    bdbh = dt.Rows[0]["bdbh"].ToString();
	            }
            // The second query runs only when both keys are non-empty; FieldName and TableName are
            // placed into the SQL as given.
            if (ggbh!="" && bdbh!="")
            {
                string sql = "select {0} from {1} where ggbh='{2}' and bdbh='{3}'";
                 string temp= string.Format(sql, FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh));
                 result=CommonSrv.ExecuteScalarStr(temp);
            }
            // Null and empty scalar results both collapse to "", so callers only need to test for
            // the empty string.
            if (!string.IsNullOrEmpty(result))
            {
               return  result;
            }
            return "";
        }

        /// <summary>
        /// Same two-step lookup as GetId, but the ggbh and bdbh pair comes from the zbgg_bd row
        /// with the given id.
        /// </summary>
        public static string GetZgxjgsId(string zbgg_bd_id, string FieldName, string TableName)
        {
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from zbgg_bd where id='{0}'",EscapeSql(zbgg_bd_id)));

            string ggbh = "";
            string bdbh = "";
            string result = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string sql = "select {0} from {1} where ggbh='{2}' and bdbh='{3}'";
                string temp = string.Format(sql, FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh));
                result = CommonSrv.ExecuteScalarStr(temp);
            }
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return "";
        }
        /// <summary>
        /// Identical in every step to GetZgxjgsId: zbgg_bd row by id, then FieldName from TableName
        /// by ggbh and bdbh, "" when anything is missing.
        /// </summary>
        public static string GetKbId(string zbgg_bd_id, string FieldName, string TableName)
        {
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from zbgg_bd where id='{0}'", EscapeSql(zbgg_bd_id)));
            string ggbh = "";
            string bdbh = "";
            string result = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string sql = "select {0} from {1} where ggbh='{2}' and bdbh='{3}'";
                string temp = string.Format(sql, FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh));
                result = CommonSrv.ExecuteScalarStr(temp);
            }
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return "";
        }

        /// <summary>
        /// 取资格预审出勤表编号
        /// </summary>
        /// <param name="TbbmId"></param>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static string GetZJCQBH(string TbbmId, string FieldName, string TableName)
        {
            // Same flow as GetId starting from TBBM_list, but the target table is matched on its
            // zbggbh column rather than ggbh.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from TBBM_list where id='{0}'", EscapeSql(TbbmId)));
            string ggbh = "";
            string bdbh = "";
            string result = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                // The ggbh value from TBBM_list is compared with the zbggbh column of the target
                // table.
                string sql = "select {0} from {1} where zbggbh='{2}' and bdbh='{3}'";
                string temp = string.Format(sql, FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh));
                result = CommonSrv.ExecuteScalarStr(temp);
            }
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return "";
        }

               /// <summary>
        /// 通过ggbh获取bjbh
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <returns></returns>
        public static string GetXmbh(string Ggbh)
        {
            // The Ggbh argument is matched against ZBGG.id; the scalar from ExecuteScalarStr is
            // returned without a null or empty check.
            string sql = string.Format("select bjbh from ZBGG where id='{0}'",EscapeSql(Ggbh));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 通过ZBGG_BD的Id获取bjbh 
        /// </summary>
        /// <param name="ZbggId"></param>
        /// <returns></returns>
        public static string GetXmbhByZbgg(string ZbggId)
        {
            // Reads bjbh from the zbgg_bd row whose id matches; no empty-string normalisation is
            // applied to the result.
            string sql = string.Format("select bjbh from zbgg_bd where id='{0}'", EscapeSql(ZbggId));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 获取系统时间ID
        /// </summary>
        /// <returns>系统时间ID</returns>
        public static string GetNowTimeId()
        {
            // Uses the local machine clock, unlike the getdate() methods; the fixed
            // "yyyyMMddHHmmss" pattern gives 14 digits at one-second resolution, so two calls
            // within the same second return the same value.
            return System.DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// 提供所有查询字段
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static string GetField(string FieldName, string TableName,string Where)
        {
            // All three arguments are inserted verbatim; Where must be a complete condition
            // without the where keyword, e.g. "id='5'".
            string sql = string.Format("select {0} from {1} where {2}", FieldName, TableName, Where);
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 通过ZBGG_BD的ID获取ZJCQ表的ID
        /// </summary>
        /// <param name="zbgg_bd_id">ZBGG_BD的ID</param>
        /// <param name="FieldName">字段名</param>
        /// <param name="TableName">表名</param>
        /// <returns></returns>
        public static string GetZjcqIdByZbggBd(string zbgg_bd_id, string FieldName, string TableName)
        {
           
            // Same as GetKbId, reading ggbh and bdbh from zbgg_bd, except the target table is
            // matched on zbggbh rather than ggbh.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from zbgg_bd where id='{0}'", EscapeSql(zbgg_bd_id)));

            string ggbh = "";
            string bdbh = "";
            string result = "";
            if (dt.Rows.Count == 1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
            }
            if (ggbh != "" && bdbh != "")
            {
                string sql = "select {0} from {1} where zbggbh='{2}' and bdbh='{3}'";
                string temp = string.Format(sql, FieldName, TableName, EscapeSql(ggbh), EscapeSql(bdbh));
                result = CommonSrv.ExecuteScalarStr(temp);
            }
            if (!string.IsNullOrEmpty(result))
            {
                return result;
            }
            return "";
        }

        /// <summary>
        /// 根据招标ggbh和bdbh获取bjbh
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static string GetXmbhFromBd(string Ggbh, string Bdbh)
        {
            // Issues the same query as GetBjbh: bjbh from zbgg_bd by the ggbh and bdbh pair.
            string sql = string.Format("select bjbh from zbgg_bd where ggbh='{0}' and bdbh='{1}'",EscapeSql(Ggbh), EscapeSql(Bdbh));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 设置标签X坐标
        /// </summary>
        /// <param name="Gb">GroupBox</param>
        public static void SetAlianX(GroupBox Gb)
        {
            // Moves every direct child control 40 pixels right and keeps its Y; nested controls
            // move only with their parent, and each call adds another 40.
            foreach (Control item in Gb.Controls)
            {
                int x = item.Location.X;
                int y = item.Location.Y;
                item.Location = new Point(x+40,y);
            }
        }
        /// <summary>
        /// 设置标签X坐标
        /// </summary>
        /// <param name="Gb">GroupBox</param>
        public static void SetAlianX(GroupBox Gb,int size)
        {
            // Same as the one-argument overload but with a caller-chosen offset; a negative size
            // moves controls left.
            foreach (Control item in Gb.Controls)
            {
                int x = item.Location.X;
                int y = item.Location.Y;
                item.Location = new Point(x + size, y);
            }
        }
        /// <summary>
        /// 设置标签X坐标
        /// </summary>
        /// <param name="Gb">GroupBox</param>
        public static void SetAlianX(Panel Gb)
        {
            // Panel version of the 40-pixel shift, otherwise identical to the GroupBox overload.
            foreach (Control item in Gb.Controls)
            {
                int x = item.Location.X;
                int y = item.Location.Y;
                item.Location = new Point(x + 40, y);
            }
        }


        /// <summary>
        /// 取ZBGG_BD的ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sTable"></param>
        /// <returns></returns>
        public static string GetZBGG_BDId(string id,string sTable)
        {
            //ZBGG_BD表的值
            string ggbh = "";
            string bdbh = "";

           // The source table is given by name; unlike the similar lookups, the first row is used
           // whenever at least one row matches.
           string sql= string.Format("select * from {0} where id='{1}'",sTable,EscapeSql(id));
              DataTable dt=  CommonSrv.ExecuteQuery(sql);

          if (dt.Rows.Count>0)
          {
                  ggbh = dt.Rows[0]["ggbh"].ToString();
                  bdbh = dt.Rows[0]["bdbh"].ToString();
          }
  

     // When no source row exists, ggbh and bdbh remain empty and this query still runs with '' for
     // both values.
     string sql2=string.Format("select id from ZBGG_BD where ggbh='{0}'and bdbh='{1}'",EscapeSql(ggbh),EscapeSql(bdbh));

     // The scalar is returned as ExecuteScalarStr gives it, with no conversion of null to "".
     string result=  CommonSrv.ExecuteScalarStr(sql2);
     return result;
        }

        /// <summary>
        /// 获取bjbh
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static string GetBjbh(string ggbh, string Bdbh)
        {
            // Reads bjbh from ZBGG_BD for the ggbh and bdbh pair; GetBdlb and GetIsjldw use this
            // as their first step.
            string sql = string.Format("select bjbh from ZBGG_BD where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(Bdbh));
           return  CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 判断企业的保证金是否为年担保金
        /// </summary>
        /// <param name="qybh"></param>
        /// <returns></returns>
        public static bool IsNdbzjQy(string qybh)
        {
            // True as soon as NDBZJ holds at least one row with this qybh; the number of rows does
            // not matter.
            string sql = string.Format("select id from NDBZJ where qybh='{0}'", EscapeSql(qybh));
           DataTable dt=   CommonSrv.ExecuteQuery(sql);
           if (dt.Rows.Count>0)
           {
               return true;
           }
            return false;
        }


        /// <summary>
        /// 根据招标消息的Id通过ggbh,bdbh
        /// </summary>
        /// <param name="MessaeId"></param>
        /// <returns></returns>
        public static KeyValuePair<string,string> GetGgbhAndBdbhByMessageId(string MessaeId)
        {
            // Key holds ggbh and Value holds bdbh; both are "" unless exactly one zbgg_bd row has
            // the given id, so zero or several matches look the same to callers.
            string bdbh = "";
            string ggbh = "";
            string sql = string.Format("select * from zbgg_bd where id='{0}'", EscapeSql(MessaeId));
            DataTable dt = CommonSrv.ExecuteQuery(sql);
            if (dt.Rows.Count==1)
            {
                ggbh = dt.Rows[0]["ggbh"].ToString();
                bdbh = dt.Rows[0]["bdbh"].ToString();
                return new KeyValuePair<string, string>(ggbh, bdbh);
            }
            return new KeyValuePair<string, string>("", "");

        }


        /// <summary>
        /// 通过招标信件获取表格ggbh和bdbh是否存在
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static bool GetHaveData(string TableName, string Ggbh, string Bdbh)
        {
            //根据招标通知获取每个表格的GGBH和BDBH是否存在
            string sql = string.Format("select * from {0} where Ggbh='{1}' and bdbh='{2}'", TableName, EscapeSql(Ggbh), EscapeSql(Bdbh));
            // True when one or more rows in the named table match the ggbh and bdbh pair; the
            // table name is inserted verbatim.
            DataTable dt = CommonSrv.ExecuteQuery(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        
        /// <summary>
        /// 获取当前编辑器所对应的表的是否存在数据
        /// </summary>
        /// <param name="TableName"></param>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool GetHaveData(string TableName, string Id)
        {
            // Overload that tests for a row by id in the named table; true for one or more
            // matches.
            string sql = string.Format("select * from {0} where id='{1}'", TableName, EscapeSql(Id));
            DataTable dt = CommonSrv.ExecuteQuery(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 通过招标ggbh和bdbh获取View中相应的记录的Id
        /// </summary>
        /// <param name="ViewName"></param>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetViewNoId(string ViewName, string ggbh, string bdbh)
        {
            // Returns the id column from the named view for the pair as ExecuteScalarStr delivers
            // it.
            string sql = string.Format("select id from {0} where ggbh='{1}' and bdbh='{2}'", ViewName, EscapeSql(ggbh), EscapeSql(bdbh));
           
            return CommonSrv.ExecuteScalarStr(sql);

        }

        /// <summary>
        /// 取值
        /// </summary>
        /// <param name="MessageId">招标消息的Id</param>
        /// <param name="ViewAll"></param>
        /// <param name="ViewNo"></param>
        /// <returns></returns>
        public static KeyValuePair<string, string> GetFkAndPk(string MessageId, string ViewAll, string ViewNo)
        {
            // Resolves the message id to ggbh and bdbh, checks whether ViewAll has a row for that
            // pair, and chooses pk and fk from that answer.
            string pk = "";
            string fk = "";
            KeyValuePair<string, string> ggbhAndBdbh = GetGgbhAndBdbhByMessageId(MessageId);
            bool haveData = GetHaveData(ViewAll, ggbhAndBdbh.Key, ggbhAndBdbh.Value);
            if (haveData)
            {
                pk = GetViewNoId(ViewAll, ggbhAndBdbh.Key, ggbhAndBdbh.Value);
                // Bool formatting writes "False", so with MessageId "42" and a ViewAll row present
                // the result is fk "False|42" and pk equal to the ViewAll id.
                fk = string.Format("{0}|{1}", false, MessageId);
            }
            else
            {
                string noId = GetViewNoId(ViewNo, ggbhAndBdbh.Key, ggbhAndBdbh.Value);
                // Without a ViewAll row, fk becomes "True|" plus the id found in ViewNo, and pk is
                // left empty.
                fk = string.Format("{0}|{1}", true, noId);
                pk = "";
            }
            // The pair is built with fk as Key and pk as Value, the reverse of the method name's
            // order.
            KeyValuePair<string, string> FkAndPk = new KeyValuePair<string, string>(fk, pk);
            return FkAndPk;
        }

        /// <summary>
        /// 错误弹出框
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
public static void ShowNoBox(string Message)
        {
            // Modal box with the Hand icon and a single OK button; it returns only after the user
            // closes it.
            MessageBox.Show(Message, "信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// 成功弹出框
        /// </summary>
        /// <param name="Message"></param>
        /// <returns></returns>
        public static void ShowOkBox(string Message)
        {
            // Same modal box as ShowNoBox but with the Asterisk icon.
            MessageBox.Show(Message, "信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 通过正则表达式验证
        /// </summary>
        /// <param name="RegexText">//正则表达式内容</param>
        /// <param name="txtBoxValue">//编辑框内容</param>
        /// <returns></returns>
        public static bool CheckUcBox(string RegexText, string txtBoxValue)
        {
            // Regex.IsMatch finds a match anywhere in the text unless the pattern is anchored,
            // e.g. pattern \d+ accepts "ab1"; the pattern is the first parameter of this method
            // but the second argument of IsMatch.
            return Regex.IsMatch(txtBoxValue, RegexText);
        }


        /// <summary>
        /// 根据Ggbh和Bdbh获取Zbqybh
        /// </summary>
        /// <param name="Ggbh"></param>
        /// <param name="Bdbh"></param>
        /// <returns></returns>
        public static string GetZbqybh(string ggbh,string bdbh)
        {
            // Only tbbm_list rows with state_zbjg equal to '1' are considered for the given ggbh
            // and bdbh.
            string sql = string.Format("select qybh from tbbm_list where ggbh='{0}' and bdbh='{1}' and state_zbjg='1'", EscapeSql(ggbh),EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 通过ggbh和bdbh获取Bdbm
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetBD_Bdbm(string ggbh, string bdbh)
        {
            // Reads bdbm from zbgg_bd for the ggbh and bdbh pair.
            string sql = string.Format("select bdbm from zbgg_bd where ggbh='{0}' and bdbh='{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        
        /// <summary>
        /// 通过TBBM_list的Id获取Qybh
        /// </summary>
        /// <param name="TbbmListId"></param>
        /// <returns></returns>
        public static string GetQybh(string TbbmListId)
        {
            // Reads qybh from the tbbm_list row with the given id.
            string sql = string.Format("select qybh from tbbm_list where id='{0}'", EscapeSql(TbbmListId));
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 通过qybh获取企业开户信息
        /// </summary>
        /// <param name="qybh"></param>
        /// <returns></returns>
        public static KeyValuePair<string, string> GetKhhAndZh(string qybh)
        {

            string khh = "";
            string zh = "";
            string sql = string.Format("select * from qy_list where qybh='{0}'", EscapeSql(qybh));
            DataTable dt = CommonSrv.ExecuteQuery(sql);
            // Key comes from bzjkhh and Value from bzjzh; both stay "" unless the query returns a
            // table with exactly one qy_list row for the qybh.
            if (dt!=null && dt.Rows.Count==1)
            {
                khh = dt.Rows[0]["bzjkhh"].ToString();
                zh = dt.Rows[0]["bzjzh"].ToString();
            }
            KeyValuePair<string, string> KhhAndZh = new KeyValuePair<string, string>(khh, zh);
            return KhhAndZh;
        }


        /// <summary>
        /// 判断招标是否存在挂起
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool ZbgsIsOver(string ggbh, string bdbh)
        {
            // Runs the stored procedure dt_GsIsOver with the two values as quoted arguments and
            // returns true whenever its result holds at least one row.
            string sql = string.Format("execute dt_GsIsOver '{0}','{1}'", EscapeSql(ggbh), EscapeSql(bdbh));
            DataTable dt = CommonSrv.ExecuteQuery(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 通过qybh和ggbh判断项目信息是否已经发送
        /// </summary>
        /// <param name="qybh"></param>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool IsOverHtba(string ggbh, string bdbh, string qybh)
        {
            //判断项目是否已经发送
            //如果已经发送项目信息表则不出现
            string sql = string.Format("select id from tbbm_list where qybh='{0}' and ggbh='{1}' and bdbh='{2}'", EscapeSql(qybh),EscapeSql(ggbh),EscapeSql(bdbh));
            // Step one finds the tbbm_list entry for this company, ggbh and bdbh; the method stays
            // false when that lookup returns "".
            string tbbm_id = CommonSrv.ExecuteScalarStr(sql);
            bool IsOver = false;
            if (tbbm_id != "")
            {
                //判断合同备案的状态
                sql = string.Format("select id from htba where ggbh='{0}'and bdbh='{1}' and state='1'", EscapeSql(ggbh),EscapeSql(bdbh));
                string htba_state = CommonSrv.ExecuteScalarStr(sql);
                if (!string.IsNullOrEmpty(htba_state))
                {
                    IsOver = true;
                }
                else
                {
                    IsOver = false;
                }
            }

            return IsOver;
        }

        public static bool IsSzgcRw(string qybh, string ggbh, string bdbh)
        {
         
                // The sql variable first holds the bdlb value from GetBdlb and is later reused for
                // the query text.
                bool Is= false;
                //判断是否是市政工程
                string sql = GetBdlb(ggbh,bdbh);
                if (!string.IsNullOrEmpty(sql))
                {
                    // The second check runs only when bdlb equals this exact literal; any other
                    // value, or empty, returns false.
                    if (sql == "市政工程")
                    {
                        //判断施工中勾选状态为是
                        //判断任务复核为否
                        sql = "select id from tbbm_list where qybh='" + EscapeSql(qybh) + "' and ggbh='" + EscapeSql(ggbh) + "' and bdbh='" + EscapeSql(bdbh) + "' and state_zgsc='1' and state_rwfs='0'";
                        string result = CommonSrv.ExecuteScalarStr(sql);
                        if (!string.IsNullOrEmpty(result))
                        {
                            Is= true;

                        }

                    }
                  
                }
                return Is;
        }


        /// <summary>
        /// 获取报名项目的bdlb值
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static string GetBdlb(string ggbh, string bdbh)
        {
                // Two lookups in sequence: bjbh from ZBGG_BD by the pair, then bdlb from fbfa_list
                // by that bjbh and the same bdbh.
                string bjbh = CommFun.GetBjbh(ggbh, bdbh);
                string sql = string.Format("select bdlb from fbfa_list where bjbh='{0}' and bdbh='{1}'",EscapeSql(bjbh),EscapeSql(bdbh));
           return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 获取报名截止日期
        /// </summary>
        /// <returns></returns>
        public static string GetBmjsrq(string ggbh)
        {
            string sql = string.Format("select bmjsrq from zbgg where id='{0}'", EscapeSql(ggbh));
            string result = CommonSrv.ExecuteScalarStr(sql);
            // The bmjsrq value is parsed and reduced to its date part in "yyyy-MM-dd" form,
            // dropping any time of day.
            return DateTime.Parse(result).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 获取报名截止时间
        /// </summary>
        /// <returns></returns>
        public static string GetBmjssj(string ggbh)
        {
            string sql = string.Format("select bmjssj from zbgg where id='{0}'", EscapeSql(ggbh));
            // Returns bmjssj as the raw scalar string, without parsing or reformatting.
            return CommonSrv.ExecuteScalarStr(sql);
        }

        /// <summary>
        /// 判断用户是否为监理单位
        /// </summary>
        /// <param name="ggbh"></param>
        /// <param name="bdbh"></param>
        /// <returns></returns>
        public static bool GetIsjldw(string ggbh,string bdbh)
        {
            // Resolves bjbh through GetBjbh, then reads rwlb from FBFA_List for that bjbh and
            // bdbh.
            string bjbh = GetBjbh(ggbh, bdbh);
            string sql=string.Format("select rwlb from FBFA_List  where bjbh='{0}' and bdbh='{1}'",EscapeSql(bjbh),EscapeSql(bdbh));
            string result = CommonSrv.ExecuteScalarStr(sql);
            if (!string.IsNullOrEmpty(result))
            {
                // The literal has no regex metacharacters, so IsMatch acts as a substring test:
                // any rwlb containing it anywhere returns true.
                if (Regex.IsMatch(result, "监理"))
                {
                    return true;
                }
                
            }
            return false;

        }

        /// <summary>
        /// 判断招标的发布方式
        /// </summary>
        /// <param name="ggbh"></param>
        /// <returns></returns>
        public static string GetFbfs(string ggbh)
        {
         // Reads fbfs from the zbgg row whose id equals the ggbh argument and returns the scalar
         // unchanged.
         string sql= string.Format("select fbfs from zbgg where id='{0}'",EscapeSql(ggbh));
         return CommonSrv.ExecuteScalarStr(sql);
        }

    }
}
