/*
 * Builds the search conditions and the Excel export for a query panel over the V_Zghs_Zbxm view.
 * GetData takes the conditions the base panel collects and appends a kbrq range covering whole
 * days, from the begin picker's day through the end picker's day. DoExportExcel copies a workbook
 * template embedded in the assembly to a file the user chooses. It then opens that file through
 * Excel automation, fills it from the result table, saves it and shuts Excel down on every path.
 */
using System;
using System.Collections.Generic;
using Base.Forms;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 统计资格后审中标项目信息
    /// </summary>
    public partial class UCFindZbxmZghsTj : UCFindBase
    {

        /// <summary>
        /// Both pickers start on the current moment, so a search with untouched pickers covers
        /// today only.
        /// </summary>
        public UCFindZbxmZghsTj()
        {
            this.FindName = "V_Zghs_Zbxm";
            InitializeComponent();
            ucEndTime.Value = DateTime.Now;
            ucBeginTime.Value = DateTime.Now;//将时间初始化为当前
        }

        /// <summary>
        /// Returns the list from base.GetData with two kbrq conditions added: midnight at the start
        /// of the begin day, and midnight after the end day.
        /// </summary>
        protected override List<JALNENIA.FindEntity> GetData()
        {
            this.FindName = "V_Zghs_Zbxm";
            DateTime sTime = DateTime.Now;
            DateTime eTime = DateTime.Now;
            List<JALNENIA.FindEntity> entityList = base.GetData();//从界面获得所有的条件
            // The end bound is the start of the day after the chosen day. For a picked end day D
            // the condition is kbrq < "D+1 00:00", so every opening on D is inside the range.
            if (ucEndTime.Text == "")
                eTime = DateTime.Parse(eTime.ToString("yyyy-MM-dd ") + " 23:01"); //若未输入，统计至今
            else
                eTime = DateTime.Parse(DateTime.Parse(ucEndTime.Text).ToString("yyyy-MM-dd") + " 23:01");
            // The start bound is the start of the chosen day. Only the date part of either picker is
            // used; the time of day it holds is discarded.
            if (ucBeginTime.Text == "")
                sTime = DateTime.Parse(sTime.ToString("yyyy-MM-dd ") + " 00:01");  //若未输入，统计当天
            else
                sTime = DateTime.Parse(DateTime.Parse(ucBeginTime.Text).ToString("yyyy-MM-dd ") + " 00:01");
            // Example: a begin day D picked at any time of day becomes D 00:01 above. Only the D
            // date and 00:00 reach the condition.
            entityList.Add(new JALNENIA.FindEntity("kbrq", sTime.ToString("yyyy-MM-dd ") + " 00:00", JALNENIA.FindEntityAction.StartThan));
            entityList.Add(new JALNENIA.FindEntity("kbrq", eTime.AddDays(1).ToString("yyyy-MM-dd ") + " 00:00", JALNENIA.FindEntityAction.LessThan));//将其加入所有查询条件中
            return entityList;
        }

        /// <summary>
        /// Nothing is written unless the save dialog returns OK. After that, any exception is shown
        /// to the user as a warning instead of being thrown.
        /// </summary>
        public override void DoExportExcel(System.Data.DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                NORTAVEL.Forms.UCGUIHelper.MessageToUserWarning("没有可以导出的记录！");
                return;
            }

            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Filter = "Excel 格式(*.xls)|*.xls|所有文件(*.*)|*.*";
            sfd.Title = "导出数据为Excel";
            sfd.DefaultExt = "xls";


            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //为让Excel前台显示加载窗口等待一下
                System.Threading.Thread.Sleep(500);
                //使用EXCEL引用
                Excel.ApplicationClass appExcel = new Excel.ApplicationClass();
                Excel._Workbook appBook = null;
                Excel._Worksheet appSheet = null;
                try
                {
                    //取得底板Excel
                    System.Reflection.Assembly asm = typeof(UCZBXMHZFindBase).Assembly;
                    // A missing resource yields a null stream, and the exception that follows
                    // lands in the catch. FileMode.Create replaces any existing file at the chosen
                    // path.
                    System.IO.Stream st = asm.GetManifestResourceStream("NORTAVEL.ContractStatistics.XLS.ZBXMZGHS.xls");
                    byte[] bByte = new byte[st.Length];
                    st.Position = 0;
                    st.Read(bByte, 0, bByte.Length);
                    st.Close();
                    //创建文件输出Excel
                    System.IO.FileStream sw = new System.IO.FileStream(sfd.FileName, System.IO.FileMode.Create);
                    sw.Write(bByte, 0, bByte.Length);
                    sw.Flush();
                    sw.Close();
                    System.GC.Collect();
                    //打开要输出的文件
                    object oMissing = System.Reflection.Missing.Value;
                    appExcel.Workbooks.Open(sfd.FileName,
                        oMissing, false, oMissing, oMissing, oMissing, false, oMissing, oMissing, true, oMissing, oMissing, oMissing,
                        oMissing, oMissing);
                    //
                    int nRow = 4;//行数据从第5行开始
                    // nRow is advanced before each write, so data starts on row 5. nCol restarts
                    // per row and ends equal to the column count.
                    int nCol = 0;//当前输出的列号

                    appBook = appExcel.Workbooks[1];
                    appSheet = (Excel._Worksheet)appBook.Worksheets[1];
                    //这是显示一个等待窗口等待数据输出完成
                    LZTools.Forms.FormWait.StartWait();

                    // Example: 3 rows and 5 columns fill rows 5–7 in columns 1–5. The border range
                    // then spans A4:E7, which includes row 4.
                    for (int i = 0; i < dt.Rows.Count; ++i)
                    {
                        System.Data.DataRow dr = dt.Rows[i];
                        ++nRow;
                        nCol = 0;
                        //将每一行的数据生成Excel中的单元格数据
                        foreach (System.Data.DataColumn dc in dt.Columns)
                        {
                            ++nCol;
                            // DateTime values keep only the date, and DBNull becomes an empty
                            // cell. Every other type is written through ToString.
                            if (dc.DataType == System.Type.GetType("System.DateTime"))
                            {
                                appExcel.Cells[nRow, nCol] = dr[dc.ColumnName] == DBNull.Value ? "" : Convert.ToDateTime(dr[dc.ColumnName].ToString())
                                    .ToString("yyyy-MM-dd");
                            }
                            else if (dc.DataType == System.Type.GetType("System.String"))
                            {
                                appExcel.Cells[nRow, nCol] = dr[dc.ColumnName].ToString();
                            }
                            else
                            {
                                appExcel.Cells[nRow, nCol] = dr[dc.ColumnName].ToString();
                            }
                        }
                    }
                    //给输出的数据生成边框线
                    appSheet.get_Range(appExcel.Cells[4, 1], appExcel.Cells[nRow, nCol]).Borders.LineStyle = 1;

                    appExcel.Visible = false;
                    // The workbook was opened from sfd.FileName, so Save writes there. appBook is
                    // set to null after Close so the finally block does not close it again.
                    appBook.Save();
                    appSheet = null;
                    appBook.Close(false, null, null);
                    appBook = null;
                    LZTools.Forms.FormWait.EndWait();
                    NORTAVEL.Forms.UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");//导出完成信息展示
                }
                catch (Exception ex)
                {
                    LZTools.Forms.FormWait.EndWait();
                    NORTAVEL.Forms.UCGUIHelper.MessageToUserWarning("导出Excel失败：" + ex.Message);
                }
                finally
                {
                    // appBook is still set only when an exception came before the normal close; it
                    // is then closed without saving.
                    if (appBook != null)
                    {
                        appBook.Close(false, null, null);
                    }
                    if (appSheet != null) appSheet = null;

                    appExcel.Quit();
                    appExcel = null;

                    System.GC.Collect();
                }
            }

        }
    }
}
