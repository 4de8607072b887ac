/*
 * Provides a query panel for the won-bid project ledger. The user picks a date range and one of
 * five statistics modes, and DoSearch builds a SQL query for that mode, reshapes the returned
 * table's columns, stores it in found and passes it on through RaiseFoundChanged. DoExportExcel
 * then writes a given table into a copy of an embedded .xls template, driving Excel through COM.
 * The export chooses its template and start row from the combo box's current index and from the
 * column count of found. Changing the mode between a search and an export therefore changes which
 * template is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.Forms;
using NORTAVEL.ContractStatistics.SRV;
using LZTools.Forms;
using System.Reflection;
using Excel;
using System.Threading;
using System.IO;
using LZTools.Dal;
using NORTAVEL.UIHelper;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 招投标中标项目台账查询
    /// </summary>
    public partial class BidWonProjectLedgerControl : Base.Forms.UCFindBase
    {
        private DataTable dt = new DataTable();


        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BidWonProjectLedgerControl()
        {
            // The five items are added in a fixed order, and DoSearch and DoExportExcel test
            // SelectedIndex by number (0 to 4), so reordering or inserting items changes which
            // query and template each mode gets.
            InitializeComponent();
            typeComboBox.Items.Add("公开招标");
            typeComboBox.Items.Add("邀请招标");
            typeComboBox.Items.Add("竞争性发包");
            typeComboBox.Items.Add("直接发包后查询");
            typeComboBox.Items.Add("监理工程");
            // DropDownList stops free text, so together with SelectedIndex = 0 the combo holds one
            // of the five items and SelectedItem is not null when DoSearch reads it.
            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.SelectedIndex = 0;
            // The default range runs from midnight on the first day of the current month to the
            // present moment.
            this.startDateTimePicker.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.endDateTimePicker.Value = DateTime.Now;
            // found starts as an empty table so Found and the column-count check in DoExportExcel
            // can read it before any search has run.
            found = new DataTable();
        }

     
        /// <summary>
        /// 常用查询
        /// </summary>
        public override void DoSearch()
        {

            // CompareTo is positive only when the start is later than the end; in that case the
            // user is told and no query runs, so found and the listeners keep the previous result.
            if (this.startDateTimePicker.Value.CompareTo(this.endDateTimePicker.Value) > 0)
            {
                MessageBox.Show("开始日期不得晚于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The finally block closes the wait form even when the query or a column change
                // throws; the exception itself still propagates to the caller.
                try{
                    LZTools.Forms.FormWait.StartWait();
                    // Index 3 reads the direct-award view, filtered and ordered by shrq, instead
                    // of the ledger view used by the other modes.
                    if (typeComboBox.SelectedIndex ==3)
                    {
                        // The start is formatted at 00:00:00 and the end at 23:59:59, so BETWEEN
                        // covers both days in full; an end date on the 5th includes everything up
                        // to the last second of the 5th.
                        string sql = string.Format("select * from v_zjfb_jg WHERE CONVERT(datetime, shrq) BETWEEN '{0}' AND '{1}' ORDER BY shrq ASC",
                           this.startDateTimePicker.Value.ToString("yyyy-MM-dd 00:00:00"), this.endDateTimePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                        found = CommonSrv.ExecuteQuery(sql);
                        // zbrq is dropped and shrq takes its place: SetOrdinal(7) makes it the
                        // eighth column while it can still be found as shrq, and only then is it
                        // renamed 中标日期. The table must keep at least eight columns after the
                        // removal, or SetOrdinal throws.
                        found.Columns.Remove("zbrq");
                        found.Columns["shrq"].SetOrdinal(7);
                        found.Columns["shrq"].ColumnName = "中标日期";
                    }
                    else if ( typeComboBox.SelectedIndex == 0 || typeComboBox.SelectedIndex == 1 || typeComboBox.SelectedIndex == 2)
                    {
                        // Indices 0 to 2 filter the ledger view on 发包类型 equal to the selected
                        // item's text and on tzrq within the range, ordered by 中标时间.
                        string sql = string.Format("SELECT * FROM VIEW_FQ_ZTBZBXMTZ WHERE 发包类型 = '{0}' AND CONVERT(datetime, tzrq) BETWEEN '{1}' AND '{2}' ORDER BY 中标时间 ASC",
                           typeComboBox.SelectedItem.ToString(),
                          this.startDateTimePicker.Value.ToString("yyyy-MM-dd 00:00:00"), this.endDateTimePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                        // For indices 0 and 1, rows whose 任务类别 contains 监理 are removed, so that
                        // work appears under index 4 instead; index 2 keeps them.
                        if (typeComboBox.SelectedIndex == 0 || typeComboBox.SelectedIndex == 1)
                        {
                            found = CommonSrv.ExecuteQuery(sql);
                            // Matching rows are collected first and removed afterwards because
                            // removing from found.Rows while foreach enumerates it throws
                            // InvalidOperationException.
                            List<DataRow> dtlist = new List<DataRow>();
                            foreach (DataRow row in found.Rows)
                            {
                                if (row["任务类别"].ToString().Contains("监理")) dtlist.Add(row);
                            }
                            if (dtlist.Count > 0)
                            {
                                for (int i = 0; i < dtlist.Count; i++)
                                {
                                    found.Rows.Remove(dtlist[i]);
                                }
                            }
                                
                        }
                        else
                        {
                           found = CommonSrv.ExecuteQuery(sql);
                        }
                    }
                    else if (typeComboBox.SelectedIndex == 4)
                    {
                        // Index 4 ignores 发包类型 and selects rows whose 任务类别 is exactly 监理, across
                        // all award types.
                        string sql = string.Format("SELECT * FROM VIEW_FQ_ZTBZBXMTZ WHERE 任务类别 = '{0}' AND CONVERT(datetime, tzrq) BETWEEN '{1}' AND '{2}' ORDER BY 中标时间 ASC",
                         "监理",this.startDateTimePicker.Value.ToString("yyyy-MM-dd 00:00:00"), this.endDateTimePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
                        found = CommonSrv.ExecuteQuery(sql);
                    }
                    //查询之后的微调
                    if (typeComboBox.SelectedIndex != 4 && typeComboBox.SelectedIndex != 3)
                    {
                        // For indices 0 to 2 the 任务类别 column has served the filtering above and is
                        // dropped from the result.
                        found.Columns.Remove("任务类别");
                    }
                    else if(typeComboBox.SelectedIndex == 4)
                    {
                        // 工程类型 is removed before 任务类别 is renamed to it, because a DataTable
                        // rejects two columns with the same name and the rename would throw
                        // DuplicateNameException.
                        found.Columns.Remove("工程类型");
                        found.Columns["任务类别"].ColumnName = "工程类型";
                    }
                    // tzrq, the ledger view's filter column, is dropped for every mode except 3,
                    // which reads the other view.
                    if (!(typeComboBox.SelectedIndex == 3))
                    {
                        found.Columns.Remove("tzrq");
                    }
                    // Listeners receive the reshaped table; Found returns this same instance.
                    RaiseFoundChanged( found);
                }
                finally{
                    LZTools.Forms.FormWait.EndWait();
                }
            }
        }



        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="dt"></param>
        public override void DoExportExcel(DataTable dt)
        {
            // A null or empty table shows a warning and returns before any dialog or Excel
            // instance is created.
            if (dt == null || dt.Rows.Count == 0)
            {
                UCGUIHelper.MessageToUserWarning("没有可以导出的记录！");
                return;
            }
            
            // The direct-award template is used for index 3 and also whenever the last search
            // result (found, not the dt argument) has exactly 13 columns, whatever the current
            // index; every other case goes to the ledger templates in the else branch.
            if (typeComboBox.SelectedIndex == 3 || found.Columns.Count == 13)
            {
                #region 直接发包统计导出
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "Excel 格式(*.xls)|*.xls" + "|所有文件(*.*)|*.*";
                sfd.Title = "导出数据为Excel";
                sfd.DefaultExt = "xls";
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Thread.Sleep(500);
                    // The Excel instance is created only after the user confirms a file, and the
                    // finally block calls Quit on it whether the export succeeds or fails.
                    Excel.ApplicationClass excelRef = new Excel.ApplicationClass();
                    Excel._Workbook workBook = null;
                    Excel._Worksheet workSheet = null;

                    try
                    {
                        #region 从Resource里导出Excel模板到目标文件
                        // The embedded template is copied byte for byte to the chosen path,
                        // overwriting any existing file; if the resource name is not found,
                        // GetManifestResourceStream returns null, stream.Length throws, and the
                        // catch block reports the failure.
                        Assembly assem = typeof(DirectAwardStatisticsControl).Assembly;
                        Stream stream = assem.GetManifestResourceStream("BL.ContractStatistics.XLS.ZJFBTJ.xls");
                        byte[] buffer = new byte[stream.Length];
                        stream.Position = 0;
                        stream.Read(buffer, 0, buffer.Length);
                        stream.Close();
                        FileStream fs = new FileStream(sfd.FileName, System.IO.FileMode.Create);
                        fs.Write(buffer, 0, buffer.Length);
                        fs.Flush();
                        fs.Close();
                        #endregion
                        GC.Collect();
                        object missing = System.Reflection.Missing.Value;
                        // The copy, not the resource, is opened and filled, so the saved file
                        // keeps the template's layout with the data added.
                        excelRef.Workbooks.Open(sfd.FileName, missing, false, missing, missing,
                            missing, false, missing, missing, true, missing, missing, missing, missing,
                            missing);

                        // rows is incremented before each write, so data starts at row 7: the
                        // first table row goes to row 7 and the third to row 9.
                        int rows = 6;
                        int cols = 0;
                        // The new instance holds only the workbook just opened, so index 1 selects
                        // it; Excel collections are 1-based.
                        workBook = excelRef.Workbooks[1];
                        workSheet = (Excel._Worksheet)workBook.Worksheets[1];
                        LZTools.Forms.FormWait.StartWait();
                        // Cell A3 receives the period as years and months only; the day parts of
                        // the range are not shown.
                        excelRef.Cells[3, 1] = string.Format("统计期：{0}年{1}月  至  {2}年{3}月", this.startDateTimePicker.Value.Year, this.startDateTimePicker.Value.Month,endDateTimePicker.Value.Year,endDateTimePicker.Value.Month);
                        // After this loop rows is the last written row and cols equals
                        // dt.Columns.Count, which together fix the bordered range from row 6 to
                        // that corner.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow row = dt.Rows[i];
                            rows++;
                            cols = 0;
                            foreach (DataColumn col in dt.Columns)
                            {
                                cols++;
                                // DateTime cells are written as yyyy-MM-dd text, and a DBNull date
                                // becomes an empty cell rather than reaching Convert.ToDateTime.
                                if (col.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    excelRef.Cells[rows, cols] = row.IsNull(col) ? "" : Convert.ToDateTime(row[col.ColumnName].ToString()).ToString("yyyy-MM-dd");
                                }
                                else if (col.DataType == System.Type.GetType("System.String"))
                                {
                                    // Strings and all other types are written through ToString, so
                                    // a DBNull value gives an empty cell.
                                    excelRef.Cells[rows, cols] = row[col.ColumnName].ToString();
                                }
                                else
                                {
                                    excelRef.Cells[rows, cols] = row[col.ColumnName].ToString();
                                }
                            }
                        }
                        //生成边框
                        workSheet.get_Range(excelRef.Cells[6, 1], excelRef.Cells[rows, cols]).Borders.LineStyle = 1;
                        excelRef.Visible = false;
                        // The workbook is saved in place to the chosen file, then closed without
                        // saving again and set to null so the finally block does not close it a
                        // second time.
                        workBook.Save();
                        workSheet = null;
                        workBook.Close(false, null, null);
                        workBook = null;
                        LZTools.Forms.FormWait.EndWait();
                        UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a missing template or a target file that cannot
                        // be opened for writing, ends the wait form and shows the message instead
                        // of propagating.
                        LZTools.Forms.FormWait.EndWait();
                        UCGUIHelper.MessageToUserWarning("导出Excel失败：" + ex.Message);
                    }
                    finally
                    {
                        // On the failure path the workbook may still be open, so it is closed
                        // without saving; Excel is then quit and GC.Collect runs so the runtime
                        // can release the COM wrappers and let the Excel process end.
                        if (workBook != null)
                        {

                            workBook.Close(false, null, null);

                        }
                        if (workSheet != null)
                            workSheet = null;

                        excelRef.Quit();

                        excelRef = null;

                        GC.Collect();
                    }
                }
                #endregion
            }
            else
            {
                #region 中投信息报备
                // This branch serves indices 0, 1, 2 and 4 when found does not have 13 columns,
                // with the same copy, open, fill and save sequence as above but a per-mode
                // template and a different layout.
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "Excel 格式(*.xls)|*.xls" + "|所有文件(*.*)|*.*";
                sfd.Title = "导出数据为Excel";
                sfd.DefaultExt = "xls";
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Thread.Sleep(500);
                    Excel.ApplicationClass excelRef = new Excel.ApplicationClass();
                    Excel._Workbook workBook = null;
                    Excel._Worksheet workSheet = null;

                    try
                    {
                        #region 从Resource里导出Excel模板到目标文件
                        Assembly assem = typeof(BidWonProjectLedgerControl).Assembly;
                        // The open-tender template is loaded as a default and then replaced by the
                        // switch; index 0 loads the same resource again, and an index with no case
                        // keeps the default.
                        Stream stream = assem.GetManifestResourceStream("BL.ContractStatistics.XLS.ZTBZBXMTZ_GK.xls");
                        switch (typeComboBox.SelectedIndex)
                        {
                            case 0:
                                stream = assem.GetManifestResourceStream("BL.ContractStatistics.XLS.ZTBZBXMTZ_GK.xls");
                                break;
                            case 1:
                                stream = assem.GetManifestResourceStream("BL.ContractStatistics.XLS.ZTBZBXMTZ_YQ.xls");
                                break;
                            case 2:
                                stream = assem.GetManifestResourceStream("BL.ContractStatistics.XLS.ZTBZBXMTZ_JZ.xls");
                                break;
                            case 4:
                                stream = assem.GetManifestResourceStream("BL.ContractStatistics.XLS.ZTBZBXMTZ_JL.xls");
                                break;
                        }
                        byte[] buffer = new byte[stream.Length];
                        stream.Position = 0;
                        stream.Read(buffer, 0, buffer.Length);
                        stream.Close();
                        FileStream fs = new FileStream(sfd.FileName, System.IO.FileMode.Create);
                        fs.Write(buffer, 0, buffer.Length);
                        fs.Flush();
                        fs.Close();
                        #endregion
                        GC.Collect();
                        object missing = System.Reflection.Missing.Value;
                        excelRef.Workbooks.Open(sfd.FileName, missing, false, missing, missing,
                            missing, false, missing, missing, true, missing, missing, missing, missing,
                            missing);

                        // Data starts at row 5 here: rows is 4 and is incremented before each row
                        // is written.
                        int rows = 4;
                        int cols = 0;
                        workBook = excelRef.Workbooks[1];
                        workSheet = (Excel._Worksheet)workBook.Worksheets[1];
                        LZTools.Forms.FormWait.StartWait();
                        // Cell M2 (row 2, column 13) gets the fill-in time as the current year and
                        // month, not the query range.
                        excelRef.Cells[2, 13] = string.Format("填报时间：{0}年{1}月",DateTime.Now.Year,DateTime.Now.Month);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow row = dt.Rows[i];
                            rows++;
                            cols = 0;
                            foreach (DataColumn col in dt.Columns)
                            {
                                cols++;
                                if (col.DataType == System.Type.GetType("System.DateTime"))
                                {
                                    excelRef.Cells[rows, cols] = row.IsNull(col) ? "" : Convert.ToDateTime(row[col.ColumnName].ToString()).ToString("yyyy-MM-dd");
                                    // Date and string cells are centred one cell at a time; other
                                    // types keep the template's alignment.
                                    workSheet.get_Range(excelRef.Cells[rows, cols], excelRef.Cells[rows, cols]).HorizontalAlignment = XlVAlign.xlVAlignCenter;
                                }
                                else if (col.DataType == System.Type.GetType("System.String"))
                                {
                                    excelRef.Cells[rows, cols] = row[col.ColumnName].ToString();
                                    workSheet.get_Range(excelRef.Cells[rows, cols], excelRef.Cells[rows, cols]).HorizontalAlignment = XlVAlign.xlVAlignCenter;
                                }
                                else
                                {
                                    excelRef.Cells[rows, cols] = row[col.ColumnName].ToString();
                                }
                            }
                        }
                        //生成边框
                        workSheet.get_Range(excelRef.Cells[4, 1], excelRef.Cells[rows, cols]).Borders.LineStyle = 1;
                        // Like the border above, the row height of 23 covers row 4 down to the
                        // last data row, across every dt column.
                        workSheet.get_Range(excelRef.Cells[4, 1], excelRef.Cells[rows, cols]).RowHeight = 23;
                        excelRef.Visible = false;
                        workBook.Save();
                        workSheet = null;
                        workBook.Close(false, null, null);
                        workBook = null;
                        LZTools.Forms.FormWait.EndWait();
                        UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                    }
                    catch (Exception ex)
                    {
                        LZTools.Forms.FormWait.EndWait();
                        UCGUIHelper.MessageToUserWarning("导出Excel失败：" + ex.Message);
                    }
                    finally
                    {
                        if (workBook != null)
                        {

                            workBook.Close(false, null, null);

                        }
                        if (workSheet != null)
                            workSheet = null;

                        // As in the first branch, Excel is quit on every path and GC.Collect
                        // releases the COM references.
                        excelRef.Quit();

                        excelRef = null;

                        GC.Collect();
                    }
                }
                #endregion
            }
            
        }

     
    }
}
