/*
 * Provides a date-range query over the direct-award view and an export of the result into a copy
 * of an embedded .xls template through Excel COM. DoSearch stores the table in found, drops the
 * shrq column and passes it on through RaiseFoundChanged. DoExportExcel writes whatever table it
 * is given, starting at row 7, and reads the pickers again for the period heading.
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

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 直接发包统计查询
    /// </summary>
    public partial class DirectAwardStatisticsControl : Base.Forms.UCFindBase
    {
        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DirectAwardStatisticsControl()
        {
            InitializeComponent();
           
            // The default range runs from midnight on the first of the current month to now.
            this.startDateTimePicker.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            this.endDateTimePicker.Value = DateTime.Now;
        }

     
        /// <summary>
        /// 常用查询
        /// </summary>
        public override void DoSearch()
        {
            // There is no start-versus-end check here; a reversed range is sent as is, and BETWEEN
            // with the low bound above the high bound matches no rows.
            LZTools.Forms.FormWait.StartWait();
            try{
                // The start is written as a bare date, read as midnight, and the end at 23:59:59,
                // so both end days are included in full.
                string sql = string.Format("select * from v_zjfb_jg WHERE CONVERT(datetime, shrq) BETWEEN '{0}' AND '{1}' ORDER BY shrq ASC", 
                 this.startDateTimePicker.Value.ToString("yyyy-MM-dd"), this.endDateTimePicker.Value.ToString("yyyy-MM-dd 23:59:59"));
            
                found = CommonSrv.ExecuteQuery(sql);
                // shrq serves only for filtering and ordering and is removed before listeners see
                // the table; Remove throws if the view lacks it.
                found.Columns.Remove("shrq");
                RaiseFoundChanged( found);
            }
            finally{
                LZTools.Forms.FormWait.EndWait();
            }
        }



        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="dt"></param>
        public override void DoExportExcel(DataTable dt)
        {
            // A null or empty table returns with a warning before any dialog or Excel instance
            // exists.
            if (dt == null || dt.Rows.Count == 0)
            {
                UCGUIHelper.MessageToUserWarning("没有可以导出的记录！");
                return;
            }
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "Excel 格式(*.xls)|*.xls" + "|所有文件(*.*)|*.*";
            sfd.Title = "导出数据为Excel";
            sfd.DefaultExt = "xls";
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Thread.Sleep(500);
                // Excel is started only after a file is chosen, and the finally block calls Quit
                // on it on every path.
                Excel.ApplicationClass excelRef = new Excel.ApplicationClass();
                Excel._Workbook workBook = null;
                Excel._Worksheet workSheet = null;

                try
                {
                    #region 从Resource里导出Excel模板到目标文件
                    // The template resource is copied to the chosen path, overwriting any file
                    // there; a missing resource gives a null stream and ends in the catch block.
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
                    excelRef.Workbooks.Open(sfd.FileName, missing, false, missing, missing,
                        missing, false, missing, missing, true, missing, missing, missing, missing,
                        missing);

                    // rows is incremented before each write, so the first data row lands in row 7;
                    // after the loop cols equals dt.Columns.Count and bounds the bordered range
                    // that starts at row 6.
                    int rows = 6;
                    int cols = 0;
                    workBook = excelRef.Workbooks[1];
                    workSheet = (Excel._Worksheet)workBook.Worksheets[1];
                    LZTools.Forms.FormWait.StartWait();
                    excelRef.Cells[3, 1] = string.Format("统计期：{0}年{1}月  至  {2}年{3}月", this.startDateTimePicker.Value.Year, this.startDateTimePicker.Value.Month,endDateTimePicker.Value.Year,endDateTimePicker.Value.Month);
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
                            }
                            else if (col.DataType == System.Type.GetType("System.String"))
                            {
                                // String values get a leading apostrophe, which Excel treats as a
                                // text marker, so digit strings keep leading zeros and are not
                                // turned into numbers.
                                excelRef.Cells[rows, cols] = "\'" + row[col.ColumnName].ToString();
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
                    // The workbook is saved in place, closed, and set to null so the finally block
                    // does not close it again.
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
                    // If an error left the workbook open it is closed unsaved, then Excel is quit
                    // and GC.Collect lets the COM wrappers be released.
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
        }

     
    }
}
