/*
 * Shared static helpers for the WinForms screens. They fill combo boxes from the dictionary table
 * or other tables, lay out and read groups of CheckBoxes, and set grid column captions, visibility
 * and widths from field settings. They also show message boxes, export a DataTable to an Excel
 * workbook, start updaters and other programs, and upload files to a web service. Two pieces of
 * static state are shared: the Find_Fields records, loaded by the static constructor before any
 * member is first used, and a field-width Hashtable that AutoHideColumns fills on its first call.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using NORTAVEL.SRV;
using LZTools.Forms;
using NORTAVEL.DMN;
using System.Runtime.InteropServices;
using LZ.Update;
using System.IO;
using LZ.Common;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Configuration;

namespace NORTAVEL.Forms
{
    [Serializable]
    public class UCGUIHelper
    {
        /// <summary>
        /// WM_USER (0x400) is where Win32 private window message numbers begin; WM_FIND_FORM_MSG is
        /// 0x400 + 0x100 = 0x500, above the system range. SendMessage waits until the target window
        /// has handled the message, while PostMessage only queues it and returns at once.
        /// </summary>
        private const int WM_USER = 0x400;
        /// <summary>
        /// 从其它视图获取FORM窗体消息
        /// </summary>
        public const int WM_FIND_FORM_MSG = WM_USER + 0x100;
        #region 窗体信息发送操作

        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="hwnd">窗体句柄</param>
        /// <param name="msg">msg类型</param>
        /// <param name="wParam"></param>
        /// <param name="iParam"></param>
        /// <returns></returns>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hwnd, // handle to destination window 
        int msg,             // message
        int wParam,          // first message parameter 
        int iParam           // second message parameter 
    );

        /// <summary>
        /// 发送信息，不带返回
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="wMsg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr PostMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        #endregion
        #region 绑定Data
        /// <summary>
        /// 统一绑定Data
        /// </summary>
        /// <param name="oftype"></param>
        /// <param name="uc"></param>
        public static void BindComboBox(string oftype, UCDataComboBox uc)
        {
            BindComboBox(oftype, uc, true);
        }
        /// <summary>
        /// 统一绑定Data
        /// </summary>
        /// <param name="oftype"></param>
        /// <param name="uc"></param>
        /// <param name="addDefault">加载默认</param>
        public static void BindComboBox(string oftype, UCDataComboBox uc,bool addDefault)
        {
            // The dictionary rows of the requested type are the options; DisplayMember "name"
            // shows each row's name column.
            DataTable dt = ConfigHelper.LoadDictionary(oftype);
            if (dt !=null)
            {
                // A placeholder row goes in at position 0, so the first item and the initial Text
                // are this blank-named row rather than the first real dictionary entry.
                DataRow row = dt.NewRow();
                row["Id"] = new Guid().ToString();
                row["oftype"] = oftype;
                row["name"] = "";
                dt.Rows.InsertAt(row, 0);
            }
            uc.DataSource = dt;
            uc.DisplayMember = "name";
            if (dt != null && dt.Rows.Count > 0)
            {
                uc.Text = dt.Rows[0]["name"].ToString();
            }
        }

        /// <summary>
        /// 统一绑定Data
        /// </summary>
        /// <param name="oftype"></param>
        /// <param name="uc"></param>
        public static void BindComboBoxValue(string oftype, UCDataComboBox uc, bool addDefault)
        {
            // Same as BindComboBox, but the placeholder row also fills the "val" column and the
            // control gets ValueMember "val", so callers can read Value as well as Text.
            DataTable dt = ConfigHelper.LoadDictionary(oftype);
            if (dt != null)
            {
                DataRow row = dt.NewRow();
                row["Id"] = new Guid().ToString();
                row["oftype"] = oftype;
                row["name"] = "";
                row["val"] = "";
                dt.Rows.InsertAt(row, 0);
            }
            uc.DataSource = dt;
            uc.DisplayMember = "name";
            uc.ValueMember = "val";
            if (dt != null && dt.Rows.Count > 0)
            {
                uc.Text = dt.Rows[0]["name"].ToString();
                uc.Value = dt.Rows[0]["val"].ToString();
            }
        }
        /// <summary>
        /// 统一绑定Data
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="uc"></param>
        public static void BindComboBox(string tableName, UCDataComboBox uc,
            string textField,string valueField)
        {
   
            // Every row and column of the named table is loaded; the table name is put straight
            // into the SQL text, so it must be a known table name.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from {0} ", tableName));
            if (dt != null)
            {
                // The new row is inserted with every field left as DBNull, which gives an empty
                // first choice; DBNull.ToString() returns an empty string, so the initial Text and
                // Value below come out empty.
                DataRow row = dt.NewRow();
                dt.Rows.InsertAt(row, 0);
            }
            uc.DataSource = dt;
            uc.DisplayMember = textField;
            uc.ValueMember = valueField;
            if (dt != null && dt.Rows.Count > 0)
            {
                uc.Text = dt.Rows[0][textField].ToString();
                uc.Value = dt.Rows[0][valueField].ToString();
            }
        }
        /// <summary>
        /// 绑定UcCombobox
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="uc"></param>
        /// <param name="oftype"></param>
        /// <param name="textField"></param>
        /// <param name="valueField"></param>
        public static void BindComboBox(string tableName, UCDataComboBox uc,string oftype,
            string textField, string valueField)
        {

            // Only rows whose type column equals oftype are loaded. Single quotes are doubled so
            // the value stays one SQL literal: O'Neil becomes 'O''Neil'. A null oftype is treated
            // as an empty string.
            DataTable dt = CommonSrv.ExecuteQuery(string.Format("select * from {0} where type='{1}'", tableName, (oftype ?? string.Empty).Replace("'", "''")));
            if (dt != null)
            {
                DataRow row = dt.NewRow();
                dt.Rows.InsertAt(row, 0);
            }
            uc.DataSource = dt;
            uc.DisplayMember = textField;
            uc.ValueMember = valueField;
            if (dt != null && dt.Rows.Count > 0)
            {
                uc.Text = dt.Rows[0][textField].ToString();
                uc.Value = dt.Rows[0][valueField].ToString();
            }
        }
        #endregion

        #region 控件操作
        /// <summary>
        /// 获得选中的CheckBox的内容
        /// </summary>
        /// <param name="cons"></param>
        /// <returns></returns>
        public static string GetSelCheckBoxsText(Control cons)
        {
            // Only direct children of the container are checked, not nested ones. Checked captions
            // are joined with commas in control order, e.g. boxes "A" (checked), "B" (unchecked),
            // "C" (checked) give "A,C". If none is checked the result is empty.
            string s = "";
            foreach (Control con in cons.Controls)
            {
                if (con is CheckBox && ((CheckBox)con).Checked) 
                {
                    if (s != "") s += ",";
                    s += con.Text;
                }
            }
            return s;
        }
        /// <summary>
        /// 循环创建这个换行符类型的控件checkbox
        /// </summary>
        /// <param name="con">装载的容器</param>
        /// <param name="data"></param>
        /// <param name="xStep">判读移动的阀值</param>
        /// <param name="yStep">向下移动步长</param>
        /// <param name="xMax">横线最大范围</param>
        /// <returns>返回最大差度</returns>
        public static int BindCheckBox(Control con, DataTable data, int xStep, int yStep, int xMax)
        {
            // Uses a left margin of 10, a top of 5 and the "yhlx" column as the caption source.
            return BindCheckBox(con, data,10,5,xStep,yStep,xMax,"yhlx");
        }
        /// <summary>
        /// 循环创建这个换行符类型的控件checkbox
        /// </summary>
        /// <param name="con">装载的容器</param>
        /// <param name="data"></param>
        /// <param name="xStep">判读移动的阀值</param>
        /// <param name="yStep">向下移动步长</param>
        /// <param name="xMax">横线最大范围</param>
        /// <param name="fieldName">绑定的列明</param>
        /// <returns>返回最大差度</returns>
        public static int BindCheckBox(Control con, DataTable data, int xStep, int yStep, int xMax,string fieldName)
        {
            // Same defaults of 10 and 5 for the left and top, but the caller names the caption
            // column.
            return BindCheckBox(con, data, 10, 5, xStep, yStep, xMax,fieldName);
        }
        /// <summary>
        /// 循环创建这个换行符类型的控件checkbox
        /// </summary>
        /// <param name="con">装载的容器</param>
        /// <param name="data">绑定datatable的checkbox</param>
        /// <param name="xMin">最左边界</param>
        /// <param name="yMin">上边界</param>
        /// <param name="xStep">判读移动的阀值</param>
        /// <param name="yStep">向下移动步长</param>
        /// <param name="xMax">横线最大范围</param>
        /// <param name="fieldName">绑定的列明</param>
        /// <returns>返回装载控件的最大高度差</returns>
        public static int BindCheckBox(Control con, DataTable data, int xMin, int yMin, int xStep, int yStep, int xMax,string fieldName)
        {
            // Any existing children are removed first, so a repeat call replaces the boxes instead
            // of adding to them. With no data the container stays empty and yMin is returned.
            con.Controls.Clear();
            if (data == null) return yMin;
            int x, y;
            
            x = xMin;
            y = yMin;
            // The wrap limit can never pass the container's right edge.
            if (xMax > con.Width) xMax = con.Width;
            foreach(DataRow dr in data .Rows )
            {
                CheckBox chk = new CheckBox();
                chk.Text = dr[fieldName].ToString();
                con.Controls.Add(chk);
                // Width is read only after AutoSize is on, so the wrap test uses the size the box
                // takes for its text.
                chk.AutoSize = true ;


                // Wraps when the box would pass xMax. Trace with xMin 10, xMax 200, xStep 80,
                // yStep 25 and widths 60, 100, 70. The first box goes at x 10, then x becomes 90,
                // because 60 is not wider than 80. The second goes at 90 (90+100=190 fits), then x
                // becomes 200, since 100 is wider than 80 and adds 100+10. The third wraps
                // (200+70>200) to x 10, one row lower.
                if (x + chk.Width > xMax)
                {
                    x = xMin;
                    y += yStep;
                }
                Point locat = chk.Location;
                locat.X = x;
                locat.Y = y;
                chk.Location = locat;
                // Advance by xStep, or by the box width plus a 10-pixel gap when the box is wider
                // than xStep.
                x += xStep < chk.Width ? chk.Width + 10 : xStep;
            }
            // Returns the Y of the last row placed, not a height.
            return y;
        }
        /// <summary>
        /// 循环创建这个换行符类型的控件checkbox
        /// </summary>
        /// <param name="con">装载的容器</param>
        /// <param name="rowList">datarow对象集合</param>
        /// <param name="xMin">最左边界</param>
        /// <param name="yMin">上边界</param>
        /// <param name="xStep">判读移动的阀值</param>
        /// <param name="yStep">向下移动步长</param>
        /// <param name="xMax">横线最大范围</param>
        /// <param name="fieldName">绑定的列明</param>
        /// <returns>返回装载控件的最大高度差</returns>
        public static int BindCheckBox(Control con, IEnumerable<DataRow> rowList, int xMin, int yMin, int xStep, int yStep, int xMax, string fieldName)
        {
            // Same layout as the DataTable overload, but each CheckBox keeps its DataRow in Tag,
            // so callers can get back from a ticked box to its source row.
            con.Controls.Clear();
            if (rowList == null) return yMin;
            int x, y,yHight;

            x = xMin;
            y = yMin;
            // The container height is read before any box is added. The result is that height plus
            // the extra rows used: two wraps with yStep 25 on a 60-pixel container give 60 + 50 =
            // 110.
            yHight = con.Height;
            if (xMax > con.Width) xMax = con.Width;
            foreach (DataRow dr in rowList)
            {
                CheckBox chk = new CheckBox();
                chk.Tag = dr;
                chk.Text = dr[fieldName].ToString();
                con.Controls.Add(chk);
                chk.AutoSize = true;
                if (x + chk.Width > xMax)
                {
                    x = xMin;
                    y += yStep;
                }
                Point locat = chk.Location;
                locat.X = x;
                locat.Y = y;
                chk.Location = locat;
                x += xStep < chk.Width ? chk.Width + 10 : xStep;
            }
            return yHight + (y - yMin);
        }
        /// <summary>
        /// 读取DataGridView字段名对应的字段说明，用于导出Excel
        /// </summary>
        /// <param name="dgResult"></param>
        /// <param name="tableName"></param>
        public static void ChangeShowHeader(DataGridView dgResult, string tableName)
        {
            // Each column's header becomes the dictionary note for its Name, or stays the Name
            // when no note exists. The tableName argument is passed on but GetFieldNote does not
            // filter on it.
            foreach (DataGridViewColumn dcol in dgResult.Columns)
            {
                dcol.HeaderText = GetFieldNote(tableName, dcol.Name);
            }
        }
        /// <summary>
        /// 根据数据库设定的隐藏字段列 添加到ACL
        /// </summary>
        /// <param name="dgResult"></param>
        /// <param name="tableName"></param>
        public static void AutoHideColumns(DataGridView dgResult, string tableName)
        {
            // The width table is filled only while empty, on the first call, and then reused by
            // every later call for any grid. The tableName argument is not used in the lookup.
            if (hash.Count == 0)
            {
                DataTable dt = NORTAVEL.SRV.ConfigHelper.LoadFieldsShowWidth("tableName");
                foreach (DataRow dr in dt.Rows)
                {
                    // The first width found for a field name wins; later duplicates are skipped,
                    // because Hashtable.Add would throw on a repeated key.
                    if (!hash.Contains(dr["FieldName"].ToString()))
                    {
                        hash.Add(dr["FieldName"], dr["FieldWidth"]);
                    }
                }
            }
            foreach (DataGridViewColumn dcol in dgResult.Columns)
            {
                if (dcol.ValueType == typeof(System.DateTime))
                {
                    // DateTime columns show the date only, with no time part.
                    dcol.DefaultCellStyle.Format = "yyyy-MM-dd";
                }
                // The lookup is keyed by HeaderText. If ChangeShowHeader has already replaced
                // headers with notes, only headers that still equal the stored field names will
                // match.
                if (hash.Contains(dcol.HeaderText))
                {
                    // A stored width of 0 hides the column; any other width is applied as the
                    // pixel width.
                    dcol.Visible = !hash[dcol.HeaderText].Equals(0);
                    if (dcol.Visible) dcol.Width = (int)hash[dcol.HeaderText];
                }
            }
        }
        /// <summary>
        /// 根据字段名获取字段说明，没有说明时返回字段名
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string GetFieldNote(string tableName, string fieldName)
        {
            DataTable dt = ConfigHelper.LoadDictionary("字段");
            // Matches rows of type 字段 whose name is the field name and returns their val column.
            // Quotes are doubled for the DataTable.Select filter syntax. The dictionary is fetched
            // through ConfigHelper on every call, and this method runs once per column in
            // ChangeShowHeader and ExportToExcel.
            DataRow[] rows = dt.Select(string.Format("oftype='字段' and name='{0}'", (fieldName ?? string.Empty).Replace("'", "''")));
            if (rows.Length == 0)
            {
                return fieldName;
            }
            return rows[0]["val"].ToString();
        }
            
   
        /// <summary>
        /// Process-wide cache of field name to column width, shared by every AutoHideColumns call.
        /// </summary>
        static Hashtable hash = new Hashtable();
        /// <summary>
        /// Filled by the static constructor; GetFindFields searches it.
        /// </summary>
        public static List<DMNFind_Fields> FindFields = null;
        /// <summary>
        /// 命令源名称（或页面名称，或Section名称）与 其对应的"Find_Fields 查询条件可选字段"信息
        /// </summary>
        public static Dictionary<string, DMNFind_Fields> FindFieldsDic = new Dictionary<string, DMNFind_Fields>();

        /// <summary>
        /// Runs once, before the first use of any member of this class. So even a call to a
        /// message-box helper first queries Find_Fields. Rows that do not convert to DMNFind_Fields
        /// are skipped.
        /// </summary>
        static UCGUIHelper()//静态构造函数
        {
            FindFields = new List<DMNFind_Fields>();
            DataTable dt = CommonSrv.ExecuteQuery("select * from Find_Fields");
            List<JALNENIA.IIdentifiedBase> list = CommonSrv.DataTable2DMNList(dt, typeof(DMNFind_Fields));
            foreach (DMNBase dmn in list)
            {
                DMNFind_Fields fd = dmn as DMNFind_Fields;
                if (fd == null)
                {
                    continue;
                }
                FindFields.Add(fd);
            }
        }
        /// <summary>
        /// 根据命令ID获取该命令的查询条件扩展的字段信息
        /// </summary>
        /// <param name="commandId"></param>
        /// <returns></returns>
        public static DMNFind_Fields GetFindFields(string commandId)
        {
            // Returns the first loaded record whose CommandId matches. With no match it returns a
            // fresh empty DMNFind_Fields rather than null, so callers can read its properties
            // without a null check.
            foreach (DMNFind_Fields fd in FindFields)
            {
                if (fd.CommandId.Equals(commandId))
                {
                    return fd;
                }
            }
            return new DMNFind_Fields();
        }
         /// <summary>
         /// 保存查询可选字段与命令 关联信息
         /// </summary>
         /// <param name="dmn"></param>
         /// <returns></returns>
        public static int SaveFindField(DMNFind_Fields dmn)
        {
            // Returns -1 without saving when there is no record or no CommandId; otherwise it
            // returns whatever SaveOrUpdate returns.
            int result = -1;
                if (dmn == null || string.IsNullOrEmpty(dmn.CommandId))
                {
                    return result;
                }
                // Id is set to CommandId, so each command has one stored record and saving again
                // updates it. The in-memory FindFields list is not changed here, so GetFindFields
                // keeps the values loaded at startup.
                dmn.Id = dmn.CommandId;
                result = CommonSrv.SaveOrUpdate(dmn);
           
            return result;
        }
       
        #endregion

        #region 文件导出操作
        /// <summary>
        /// 按行获取某一列内容
        /// </summary>
        /// <param name="dgResult"></param>
        /// <param name="sColumnName"></param>
        /// <returns></returns>
        public static string GetColumnByName(DataGrid dgResult,string sColumnName)
        {
            // CurrentRowIndex is -1 when no row is current, and then an empty string is returned.
            int i = dgResult.CurrentRowIndex;
            if (i == -1) return string.Empty;
            DataTable currentTable = (DataTable)dgResult.DataSource;
            // The column position comes from the bound DataTable and is used as the grid column
            // index, so this relies on the grid columns following the table's column order.
            int colIndex = currentTable.Columns.IndexOf(sColumnName);
            if (i == -1 || colIndex == -1)
            {
                return string.Empty;
            }
            // The DataGrid indexer takes the row first and then the column; the DataGridView
            // version below uses the opposite order.
            string tmpStr = dgResult[i, colIndex].ToString();
            return tmpStr;
        }
        /// <summary>
        /// 按行获取某一列内容
        /// </summary>
        /// <param name="dgResult"></param>
        /// <param name="sColumnName"></param>
        /// <returns></returns>
        public static string GetColumnByName(DataGridView dgResult, string sColumnName)
        {
            // A null grid, no current row or an empty grid all give an empty string before any
            // lookup.
            if (dgResult == null || dgResult.CurrentRow == null || dgResult.Rows.Count == 0) return "";
            int i = dgResult.CurrentRow.Index;
            if (i == -1) return string.Empty;
            DataTable currentTable =(DataTable)dgResult.DataSource;
            int colIndex = currentTable.Columns.IndexOf(sColumnName);
            if (i == -1 || colIndex == -1)
            {
                return string.Empty;
            }
            // The DataGridView indexer takes the column first and then the row.
            string tmpStr = dgResult[colIndex, i].Value.ToString();
            return tmpStr;
        }
        #endregion
        #region 弹出显示消息
        public static void MessageToErrorFrm(string sMsg)
        {
        }
        /// <summary>
        /// 信息消息提示
        /// </summary>
        /// <param name="sMsg"></param>
        public static void MessageToUser(string sMsg)
        {
            // Information icon with the shared "提示" caption and an OK button.
            MessageToUser(sMsg, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 警告消息提示
        /// </summary>
        /// <param name="sMsg"></param>
        public static void MessageToUserWarning(string sMsg)
        {
            MessageToUser(sMsg, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 警告消息提示
        /// </summary>
        /// <param name="sMsg"></param>
        public static DialogResult MessageToUserWarningResultDialogResult(string sMsg)
        {
            // Yes/No warning box; the caller decides what to do from the returned DialogResult.
            return MessageBox.Show(sMsg, "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 错误消息提示
        /// </summary>
        /// <param name="message"></param>
        public static void MessageToUserError(string message)
        {
            MessageBox.Show(message,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
        }
        /// <summary>
        /// 弹出提示信息
        /// </summary>
        /// <param name="sMsg">消息内容</param>
        /// <param name="icons">提示Icon类型</param>
        public static void MessageToUser(string sMsg, MessageBoxIcon icons)
        {
            MessageBox.Show(sMsg, "提示", MessageBoxButtons.OK, icons);
        }
        /// <summary>
        /// 删除框
        /// </summary>
        /// <param name="sMsg"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult MessageDelete(string sMsg)
        {
            // Only an empty string is replaced by the default delete prompt; a null message is
            // passed through unchanged.
            if (sMsg == string.Empty) sMsg = "确认要删除吗？";
            return MessageBox.Show(sMsg, "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        /// <summary>
        /// 弹出询问框
        /// </summary>
        /// <param name="sMsg"></param>
        /// <param name="sTitle"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult MessageQuestion(string sMsg, string sTitle)
        {
            return MessageBox.Show(sMsg, sTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        #endregion
        #region 系统升级操作
        /// <summary>
        /// 系统升级
        /// </summary>
        /// <param name="mainFormText"></param>
        public static void DoUpdate(string mainFormText)
        {
            string fileName;
            // The update form receives the executable's file name followed by the main window
            // title in double quotes, e.g. App.exe "Main". The update version comes from the
            // UpdateVersion app setting.
            fileName = Application.ExecutablePath;
            FileInfo fi = new FileInfo(fileName);
            fileName = fi.Name + " " + "\"" + mainFormText + "\"";
            string sVersion = System.Configuration.ConfigurationManager.AppSettings["UpdateVersion"];
            FormUpdate fUpdate = new FormUpdate(sVersion, fileName);
            // Modal, so the caller waits until the update form is closed.
            fUpdate.ShowDialog();
        }
        /// <summary>
        /// 新的升级
        /// </summary>
        public static void DoSdUpdate()
        {
            // Starts AutoUpdate.exe and returns at once without waiting for it.
            Process.Start("AutoUpdate.exe");
        }
        #endregion

        #region 数据GRID添加选择列
        public static DataTable AddSelectColumn(DataTable dt)
        {
            // The bool "选择" column is added before Merge, so it becomes the first column, and its
            // default of false leaves the merged rows unticked. A null input gives an empty table
            // with no columns.
            DataTable jdbgDatas = new DataTable("print");
            if (dt != null)
            {
                DataColumn selCol = new DataColumn("选择", typeof(bool));
                selCol.DefaultValue = false;
                jdbgDatas.Columns.Add(selCol);
                jdbgDatas.Merge(dt);
            }
            return jdbgDatas;

        }
        #endregion

        #region 绑定网站状态
        /// <summary>
        /// 绑定网站状态
        /// </summary>
        /// <param name="lblSwzt"></param>
        /// <param name="state"></param>
        public static void BindWebState(System.Windows.Forms.Label lblSwzt,string state)
        {
            // Both null and a single space mean no state. Codes "0", "1" and "2" map to their
            // labels, and anything else shows "未知".
            switch (state)
            {
                case null:
                case " ":
                    lblSwzt.Text = "无";
                    break; 
                case "0":
                    lblSwzt.Text = "待上网"; 
                    break;
                case "1":
                    lblSwzt.Text = "已上网"; 
                    break;
                case "2":
                    lblSwzt.Text = "已下网"; 
                    break;
                default:
                    lblSwzt.Text = "未知"; 
                    break;
            }
        }
        /// <summary>
        /// 获取监察事务程系 是否可用
        /// </summary>
        /// <param name="webState"></param>
        /// <returns></returns>
        public static bool GetJyswEnabled(string webState)
        {
            // Works on the label texts set by BindWebState. The value is wrapped in pipes and
            // searched for in the list, so "待上网" matches and returns true, while "已上网" and "已下网"
            // return false.
            string enables = "|无|待上网|未知|";
            return enables.IndexOf(string.Format("|{0}|",webState))>-1 ;
        }

        #endregion

        #region 下载安全隐患内容
        /// <summary>
        /// 下载安全隐患内容
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectYhnr()
        {
            DataTable dt = null;
            // Returns only the name column of the 安全隐患类型 dictionary entries, in their sort order.
            string sql = string.Format("SELECT name FROM dictionary WHERE (oftype = '安全隐患类型') ORDER BY sort");
            dt=CommonSrv.ExecuteQuery(sql);
            return dt;
        }
        #endregion
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="dtSource"></param>
        public static void ExportToExcel(DataTable dtSource)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "Excel 格式(*.xls)|*.xls|所有文件(*.*)|*.*";
            sfd.Title = "导出数据为Excel";
            sfd.DefaultExt = "xls";
            // Cancelling the dialog exports nothing and shows no message; otherwise the user is
            // told whether the export worked.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (UCGUIHelper.ExportToExcel(sfd.FileName, dtSource))
                {
                    UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                }
                else
                {
                    UCGUIHelper.MessageToUser("导出Excel失败！", MessageBoxIcon.Exclamation);
                }
            }
        }
        #region 导出EXCEL操作
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sPath"></param>
        /// <param name="dtSource"></param>
        /// <returns></returns>
        public static bool ExportToExcel(string sPath, DataTable dtSource)
        {
            if (dtSource == null) return false;
            // A null table returns false before Excel is started.
            Thread.Sleep(500);
            try
            {
                Excel.Application excel = new Excel.ApplicationClass();
                
                Excel.Workbook workbook = excel.Application.Workbooks.Add(true);
                Excel.Worksheet sheet = (Excel.Worksheet)workbook.Worksheets[1];
                for (int i = 0; i < dtSource.Columns.Count; i++)
                {
                    // Row 1 holds the column captions, each taken from the dictionary note for the
                    // column name, or the name itself.
                    excel.Cells[1, i + 1] = GetFieldNote(dtSource.TableName, dtSource.Columns[i].ColumnName);
                }

                // Data starts on sheet row 2. The same counter drives the progress form, so its
                // position runs one ahead of the number of data rows written.
                int iUpdateRow = 2;
                LZTools.Forms.FormWait.StartWait();
                System.Text.RegularExpressions.Regex rg = new Regex(@"^\d+$");
                foreach (DataRow dr in dtSource.Rows)
                {
                    FormWait.UpdateWaitPos(dtSource.Rows.Count, 0, iUpdateRow);
                    for (int j = 0; j < dtSource.Columns.Count; j++)
                    {
                        string tempStr = string.Format("{0}", dr[j]);
                        // Digit-only values from string columns get a leading apostrophe so Excel
                        // keeps them as text. For example, "00123" stays "00123" instead of
                        // becoming the number 123.
                        if (dtSource.Columns[j].DataType == typeof(string) && rg.IsMatch(tempStr))
                        {
                            tempStr = "'" + tempStr;
                        }
                        excel.Cells[iUpdateRow, j + 1] = tempStr;
                    }
                    iUpdateRow++;
                }

                // The workbook is saved as a copy to the chosen path and then closed without
                // saving, and Excel is quit, so no workbook is left open.
                workbook.SaveCopyAs(sPath);
                sheet = null;
                workbook.Close(false, null, null);
                excel.Quit();
                GC.Collect();
                LZTools.Forms.FormWait.EndWait();
                return true;
            }
            catch (Exception)
            {
                // Any exception closes the wait form and returns false. The caller only sees
                // success or failure, not the cause.
                LZTools.Forms.FormWait.EndWait();
                return false;
            }
        }
        #endregion
        #region 外部程序操作
        /// <summary>
        /// 运行外部程序
        /// </summary>
        /// <param name="sPath"></param>
        /// <param name="bCloseSelf"></param>
        public static void ExecApp(string sPath, bool bCloseSelf)
        {
            //关闭所有子窗体
            if (bCloseSelf)
            {
                // MDI children are gathered into a list first and closed afterwards, because
                // closing a form removes it from Application.OpenForms while the loop would still
                // be walking that collection.
                List<Form> arr = new List<Form>();
                foreach (Form childForm in Application.OpenForms)
                {
                    if (childForm.IsMdiChild)
                    {
                        arr.Add(childForm);
                    }
                }
                foreach (Form a in arr)
                {
                    a.Close();
                }
                
            }            
            // An empty path relaunches this program's own executable; any other path is taken
            // relative to the startup folder after trimming.
            if (sPath == string.Empty)//自身的外部程序
                sPath = Application.ExecutablePath;
            else
                sPath = Application.StartupPath + "\\" + sPath.Trim();

            // If the file is missing, a warning is shown and nothing is started. The child forms
            // have already been closed by then when bCloseSelf is true.
            if (!File.Exists(sPath))
            {
                MessageToUser("对不起，您要运行的外部程序不存在，文件名：" + sPath,MessageBoxIcon.Exclamation);
                return;
            }
            ProcessStartInfo pInfo = new ProcessStartInfo();
            pInfo.FileName = sPath;
            pInfo.UseShellExecute = true;
            pInfo.WorkingDirectory = Application.StartupPath;
            Process.Start(pInfo);

            if (bCloseSelf)
            {
                // This program exits only after the new process has been started.
                Application.Exit();
            }
        }
        #endregion
        #region 文件上传
        /// <summary>
        /// 文件上传
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="sKeyName"></param>
        /// <returns></returns>
        public static string UploadFile(string filePath, string sKeyName)
        {
            // The wait form is shown first, and every return below closes it. Each failure also
            // shows a warning and returns an empty string, which is how callers detect it.
            FormWait.StartWait();
            //生成不重复的文件流水号
            Random r = new Random();
            // The server name is the current time to the second (14 digits) plus a random
            // two-digit number from 10 to 98, followed by the original extension.
            string fileNo = DateTime.Now.ToString("yyyyMMddHHmmss") + r.Next(10, 99).ToString();
            string ext = Path.GetExtension(filePath);
            if (!System.IO.File.Exists(filePath))
            {
                FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning ("文件未找到。");
                return string.Empty;
            }
            System.IO.FileStream fs;
            try
            {
                fs = new System.IO.FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            }
            catch (Exception ex)
            {
                FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
                return string.Empty;
            }
            // Files over 1024 × 500 = 512,000 bytes are rejected; a file of exactly 512,000 bytes
            // is allowed.
            if (fs.Length > 1024 * 500)//限制上传文件大小
            {
                fs.Close();
                FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning("文件必须小于500K。");
                return string.Empty;
            }
            string fileName = fileNo + ext;
            try
            {
                byte[] fileData = new byte[fs.Length];
                long aa = fs.Length;
                // The whole file is read into memory in one call and sent in one web service
                // request to the address in the BRLUpFile app setting.
                fs.Read(fileData, 0, int.Parse(aa.ToString()));
                ZTBLib.WSUpFile.WSUpFile ws = new ZTBLib.WSUpFile.WSUpFile();
                ws.Url = System.Configuration.ConfigurationManager.AppSettings["BRLUpFile"].ToString();
             bool b= ws.upFile(fileData, fileName, sKeyName); 

                fs.Close();
                FormWait.EndWait();
                
                // On success the generated file name is returned, not the local path, so callers
                // store this name.
                if (b) return fileName;
                UCGUIHelper.MessageToUserWarning("上传失败。");
                return string.Empty;
            }
            catch (Exception ex)
            {
                fs.Close();
                FormWait.EndWait();
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
            }
            FormWait.EndWait();
            return string.Empty;
        }
        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="files"></param>
        /// <param name="sKeyName"></param>
        /// <returns></returns>
        public static ArrayList UploadFiles(ArrayList files, string sKeyName)
        {
            // Files are uploaded one at a time in list order. Only the names of successful uploads
            // are returned, so the result can be shorter than the input; each failure has already
            // shown its own warning.
            ArrayList displayFiles = new ArrayList();
            for (int i = 0; i < files.Count; i++)
            {
                string tmp = UploadFile(files[i].ToString(), sKeyName);
                if (tmp != string.Empty)
                {
                    displayFiles.Add(tmp);
                }
            }
            return displayFiles;
        }
        #endregion

        public static void PreviewSgZgdWeb(string zgid)
        {
            // Builds the page address for the given id and opens it in the in-app web form.
            string url = string.Format("http://inspection.example/zgtzs/viewZgl_win.aspx?id={0}", zgid, zgid);
            FormWeb.ShowUrl(url);
        }

        public static void PreviewJlZgdWeb(string zgid)
        {
            // Same as PreviewSgZgdWeb, but for a different page.
            string url = string.Format("http://inspection.example/zgtzs/viewjltb_win.aspx?id={0}", zgid);
            FormWeb.ShowUrl(url);
        }
    }
}
