/*
 * Builds a one-row summary of bidding results for a date range chosen with two date pickers, and
 * can export it into an Excel template. DoSearch queries VIEW_FQ_ZTBQKHZ and sets aside rows whose
 * 任务类别 contains 监理. It then calls TJ once per contracting method and once per project type. TJ
 * accumulates count, price and area in the shared fields iCount, dMny and dArea, and writes them
 * into the shared row dr through SetDataRow. XJ then fills the subtotal columns, TJ_JL adds
 * supervision figures from a second query, and the row is appended to found before
 * RaiseFoundChanged notifies the host form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using JALNENIA;
using LZ.XmlCfg;

using LZTools;
using LZTools.Forms;

using Base.Forms;

using ICSharpCode.Core;

using System.IO;
using NORTAVEL.Forms;

using NORTAVEL.ContractStatistics.SRV;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 建设局建设工程招投标情况汇总表
    /// </summary>
    public class UCZTBQKHZ : UCFindBase
    {
        private System.Windows.Forms.DateTimePicker startDateTimePicker;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker endDateTimePicker;

        /// <summary>
        /// This is the result row under construction in DoSearch. TJ, SetDataRow, XJ and TJ_JL all
        /// write into it, so found.NewRow must create it before any of them runs.
        /// </summary>
        private DataRow dr;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 起始日期
        /// </summary>
        private DateTime m_StartDt = new DateTime();

        /// <summary>
        /// 结束日期
        /// </summary>
        private DateTime m_EndDt = new DateTime();

        /// <summary>
        /// Holds the rows from the latest DoSearch query, minus supervision rows. TJ reads this
        /// field, so it must be filled before TJ is called.
        /// </summary>
        private DataTable dt = new DataTable();

        /// <summary>
        /// Running totals for a single TJ call. ResetData zeroes them at its start, and SetDataRow
        /// copies them into dr.
        /// </summary>
        private int iCount = 0;
        private decimal dMny = 0;
        private decimal dArea = 0;

        public UCZTBQKHZ()
        {
            InitializeComponent();

            this.startDateTimePicker.ValueChanged += new EventHandler(startDateTimePicker_ValueChanged);
            this.endDateTimePicker.ValueChanged += new EventHandler(endDateTimePicker_ValueChanged);

            // The default range runs from the first day of the current month to now. Assigning the
            // picker after its handler is attached also updates m_StartDt through
            // startDateTimePicker_ValueChanged when the value changes.
            m_StartDt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            startDateTimePicker.Value = m_StartDt;
            m_EndDt = DateTime.Now;

            // Creates the found table's schema once. XJ relies on the subtotal columns sitting at
            // positions 1 to 3, and the rest of the code relies on these exact column names.
            this.setFoundColumns();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.endDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();

            this.btnExcel.Location = new System.Drawing.Point(621, 19);

            this.btnFind.Location = new System.Drawing.Point(540, 19);
            this.btnFind.Text = "统计(&F)";

            this.startDateTimePicker.Location = new System.Drawing.Point(75, 15);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(112, 21);
            this.startDateTimePicker.TabIndex = 331;

            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(16, 19);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(53, 12);
            this.startLabel.TabIndex = 334;
            this.startLabel.Text = "起始日期";

            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(204, 19);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(53, 12);
            this.endLabel.TabIndex = 336;
            this.endLabel.Text = "结束日期";

            this.endDateTimePicker.Location = new System.Drawing.Point(263, 15);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.Size = new System.Drawing.Size(110, 21);
            this.endDateTimePicker.TabIndex = 332;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.startDateTimePicker);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.endDateTimePicker);
            this.Name = "UCZTBQKHZ";
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.endDateTimePicker, 0);
            this.Controls.SetChildIndex(this.endLabel, 0);
            this.Controls.SetChildIndex(this.startLabel, 0);
            this.Controls.SetChildIndex(this.startDateTimePicker, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void endDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            m_EndDt = endDateTimePicker.Value;
        }

        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            m_StartDt = startDateTimePicker.Value;
        }

        public DataTable Found
        {
            get { return found; }
        }

        /// <summary>
        /// 查找
        /// </summary>
        public override void DoSearch()
        {
            if (m_StartDt.CompareTo(m_EndDt) <= 0)
            {
                FormWait.StartWait();
                try
                {
                    string strTitle = m_StartDt.ToLongDateString() + "\r\n至" + m_EndDt.ToLongDateString();
                    // The range covers whole days. For example, a start on day 3 and an end on day
                    // 7 become 00:00:00 of day 3 through 23:59:59 of day 7. TJ_JL uses the same
                    // bounds.
                    string sql = string.Format("SELECT * FROM VIEW_FQ_ZTBQKHZ WHERE tzrq BETWEEN '{0}' AND '{1}'",
                        m_StartDt.ToString("yyyy-MM-dd 00:00:00"), m_EndDt.ToString("yyyy-MM-dd 23:59:59"));
                    dt = CommonSrv.ExecuteQuery(sql);

                    // Matching rows are collected first and removed afterwards, because removing
                    // from dt.Rows while a foreach enumerates it throws InvalidOperationException.
                    // Any 任务类别 containing 监理 is taken out, so supervision work is counted only in
                    // TJ_JL's columns.
                    List<DataRow> list = new List<DataRow>();

                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["任务类别"].ToString().Contains("监理"))
                            list.Add(row);
                    }

                    if (list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            dt.Rows.Remove(list[i]);
                        }
                    }

                    // With no remaining rows, nothing is added to found. This guard also means
                    // each TJ loop runs at least once, so every column that XJ parses has been
                    // set.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dr = found.NewRow();
                        dr[0] = strTitle;
                    
                        // Each call fills the three columns named after its second argument. The
                        // 发包类型 calls must run before XJ, which sums their columns.
                        this.TJ("发包类型", string.Format("竞争性发包"));
                        this.TJ("发包类型", string.Format("公开招标"));
                        this.TJ("发包类型", string.Format("邀请招标"));
                        this.TJ("工程类型", string.Format("房屋建筑"));
                        this.TJ("工程类型", string.Format("市政工程"));
                        this.TJ("工程类型", string.Format("园林绿化"));
                        this.TJ("工程类型", string.Format("装饰装修"));
                        this.TJ("工程类型", string.Format("其它"));
                        this.XJ(dr);

                        this.TJ_JL(dr);

                        found.Rows.Add(dr);
                    }

                    // This is raised even when no row was added, so the host form refreshes its
                    // grid and count either way.
                    RaiseFoundChanged(found);
                }
                finally
                {
                    FormWait.EndWait();
                }
            }
            else
            {
                MessageBox.Show("开始日期不得晚于结束日期！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public override void DoExportExcel(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                UCGUIHelper.MessageToUserWarning("没有可以导出的记录！");
                return;
            }
            // The embedded xls template is copied to the chosen path, and that copy is then opened
            // through Excel interop and filled in place.
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel 格式(*.xls)|*.xls|所有文件(*.*)|*.*";
            fileDialog.Title = "导出数据为Excel";
            fileDialog.DefaultExt = "xls";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                Thread.Sleep(500);
                try
                {
                    System.Reflection.Assembly myAssembly = typeof(UCZTBQKHZ).Assembly;

                    // The template is found by its full manifest resource name. If the name does
                    // not match, GetManifestResourceStream returns null and the next line throws;
                    // the catch then reports this as an export failure.
                    Stream mailDBStream = myAssembly.GetManifestResourceStream("BL.ContractStatistics.XLS.ZTBQKHZ.xls");

                    Byte[] fileByteArr = new Byte[mailDBStream.Length];

                    mailDBStream.Position = 0;
                    mailDBStream.Read(fileByteArr, 0, fileByteArr.Length);

                    mailDBStream.Close();

                    FileStream writer = new FileStream(fileDialog.FileName, FileMode.Create);

                    writer.Write(fileByteArr, 0, fileByteArr.Length);
                    writer.Flush();
                    writer.Close();

                    GC.Collect();
                    object missing = System.Reflection.Missing.Value;

                    Excel.ApplicationClass excel = new Excel.ApplicationClass();

                    excel.Workbooks.Open(fileDialog.FileName, missing, false, missing, missing, missing, false,
                    missing, missing, true, missing, missing, missing, missing, missing);

                    // Data starts on sheet row 6, because currentRow is incremented before each
                    // write. Rows 1 and 2 receive the title and unit line further down. Columns
                    // are counted from 1 to match Excel's 1-based Cells.
                    int currentRow = 5;
                    int currentCol = 0;
                    Excel._Workbook _workbook = excel.Workbooks[1];
                    Excel._Worksheet _worksheet = (Excel._Worksheet)_workbook.Worksheets[1];

                    FormWait.StartWait();

                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        DataRow dr = dt.Rows[row];
                        currentRow++;
                        currentCol = 0;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            currentCol++;
                            if (dc.DataType == System.Type.GetType("System.DateTime"))
                            {
                                excel.Cells[currentRow, currentCol] = dr.IsNull(dc) ? "" : Convert.ToDateTime(dr[dc.ColumnName].ToString()).ToString("yyyy-MM-dd");
                                _worksheet.get_Range(excel.Cells[currentRow, currentCol], excel.Cells[currentRow, currentCol]).HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            }
                            else if (dc.DataType == System.Type.GetType("System.String"))
                            {
                                // The leading apostrophe makes Excel store the value as text
                                // instead of converting it to a number or date.
                                excel.Cells[currentRow, currentCol] = "'" + dr[dc.ColumnName].ToString();
                                _worksheet.get_Range(excel.Cells[currentRow, currentCol], excel.Cells[currentRow, currentCol]).HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            }
                            else
                            {
                                excel.Cells[currentRow, currentCol] = dr[dc.ColumnName].ToString();
                            }
                        }
                    }

                    excel.Cells[2, 1] = string.Format("单位：个、亿元、万平方米          " + "统计日期：{0: yyyy-MM-dd}", DateTime.Now);
                    excel.Cells[1, 1] = string.Format("{0}-{1} 建设局建设工程招投标情况汇总表",
                        startDateTimePicker.Value.ToLongDateString(),
                        endDateTimePicker.Value.ToLongDateString());

                    excel.Visible = true;
                    _workbook.Save();
                    _worksheet = null;
                    _workbook.Close(false, null, null);
                    excel.Quit();
                    excel = null;

                    GC.Collect();
                    FormWait.EndWait();
                    UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                }
                catch (Exception ex)
                {
                    FormWait.EndWait();
                    UCGUIHelper.MessageToUserWarning("导出Excel失败：" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes one group's three columns, each named str plus a suffix. Price and area are
        /// divided by 10000 and rounded to 4 places, with midpoints rounded away from zero. For
        /// example, a price sum of 12345.67 becomes 1.2346 and an area of 25000 becomes 2.5,
        /// matching the 亿元 and 万平方米 units in the export header.
        /// </summary>
        private void SetDataRow(DataRow dr, string str, int count, decimal mny, decimal area)
        {
            dr[str + "（个数）"] = count;
            dr[str + "（造价）"] = Math.Round(mny / 10000, 4, MidpointRounding.AwayFromZero);
            dr[str + "（面积）"] = Math.Round(area / 10000, 4, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Totals the dt rows whose strFbfs_Gclb column equals str. SetDataRow runs after every
        /// row, so dr ends up holding the totals over all of dt. In the 发包类型 branch, area is added
        /// only for 房屋建筑 rows. In the 工程类型 branch, only the 房屋建筑 group accumulates area, and other
        /// groups write 0.
        /// </summary>
        private void TJ(string strFbfs_Gclb, string str)
        {
            this.ResetData();
            if (strFbfs_Gclb == "发包类型")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][strFbfs_Gclb].ToString() == str && dt.Rows[i]["任务类别"].ToString() != "监理")
                    {
                        // A DBNull price becomes an empty string, which decimal.Parse rejects with
                        // FormatException, ending the search.
                        dMny += decimal.Parse(dt.Rows[i]["中标价万元"].ToString());
                        if (dt.Rows[i]["工程类型"].ToString() == "房屋建筑")
                            dArea += decimal.Parse(dt.Rows[i]["建筑面积"].ToString());
                        iCount++;
                    }
                    this.SetDataRow(dr, str, iCount, dMny, dArea);
                }
            }
            if (strFbfs_Gclb == "工程类型")
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][strFbfs_Gclb].ToString() == str)
                    {
                        dMny += decimal.Parse(dt.Rows[i]["中标价万元"].ToString());
                        if (str == "房屋建筑")
                            dArea += decimal.Parse(dt.Rows[i]["建筑面积"].ToString());
                        else
                            dArea = 0;
                        iCount++;
                    }
                    this.SetDataRow(dr, str, iCount, dMny, dArea);
                }
            }
        }

        /// <summary>
        /// Fills the subtotals by position: dr[1], dr[2] and dr[3] are the 小计 count, price and area
        /// columns, each the sum of the three contracting-method groups. For example, 2, 5 and 1
        /// projects give a 小计 count of 8. The project-type groups are not included.
        /// </summary>
        private void XJ(DataRow dr)
        {
            dr[1] = int.Parse(dr["竞争性发包（个数）"].ToString()) + int.Parse(dr["公开招标（个数）"].ToString()) + int.Parse(dr["邀请招标（个数）"].ToString());
            dr[2] = decimal.Parse(dr["竞争性发包（造价）"].ToString()) + decimal.Parse(dr["公开招标（造价）"].ToString()) + decimal.Parse(dr["邀请招标（造价）"].ToString());
            dr[3] = decimal.Parse(dr["竞争性发包（面积）"].ToString()) + decimal.Parse(dr["公开招标（面积）"].ToString()) + decimal.Parse(dr["邀请招标（面积）"].ToString());
        }

        private void ResetData()
        {
            iCount = 0;
            dMny = 0;
            dArea = 0;
        }

        /// <summary>
        /// Column order matters: XJ writes by index, and DoExportExcel writes the columns left to
        /// right into the template in this order.
        /// </summary>
        private void setFoundColumns()
        {
            found = new DataTable();

            found.Columns.Add("日期", typeof(string));
            found.Columns.Add("小计（个数）", typeof(int));
            found.Columns.Add("小计（造价）", typeof(decimal));
            found.Columns.Add("小计（面积）", typeof(decimal));
            found.Columns.Add("竞争性发包（个数）", typeof(int));
            found.Columns.Add("竞争性发包（造价）", typeof(decimal));
            found.Columns.Add("竞争性发包（面积）", typeof(decimal));
            found.Columns.Add("公开招标（个数）", typeof(int));
            found.Columns.Add("公开招标（造价）", typeof(decimal));
            found.Columns.Add("公开招标（面积）", typeof(decimal));
            found.Columns.Add("邀请招标（个数）", typeof(int));
            found.Columns.Add("邀请招标（造价）", typeof(decimal));
            found.Columns.Add("邀请招标（面积）", typeof(decimal));
            found.Columns.Add("房屋建筑（个数）", typeof(int));
            found.Columns.Add("房屋建筑（造价）", typeof(decimal));
            found.Columns.Add("房屋建筑（面积）", typeof(decimal));
            found.Columns.Add("市政工程（个数）", typeof(int));
            found.Columns.Add("市政工程（造价）", typeof(decimal));
            found.Columns.Add("市政工程（面积）", typeof(decimal));
            found.Columns.Add("园林绿化（个数）", typeof(int));
            found.Columns.Add("园林绿化（造价）", typeof(decimal));
            found.Columns.Add("园林绿化（面积）", typeof(decimal));
            found.Columns.Add("装饰装修（个数）", typeof(int));
            found.Columns.Add("装饰装修（造价）", typeof(decimal));
            found.Columns.Add("装饰装修（面积）", typeof(decimal));
            found.Columns.Add("其它（个数）", typeof(int));
            found.Columns.Add("其它（造价）", typeof(decimal));
            found.Columns.Add("其它（面积）", typeof(decimal));
            found.Columns.Add("监理（个数）", typeof(int));
            found.Columns.Add("监理（造价/万元）", typeof(decimal));
        }

        /// <summary>
        /// Counts and sums rows whose 任务类别 is exactly 监理 over the same whole-day range, using its
        /// own query and not dt. The price is stored as returned, without SetDataRow's scaling.
        /// With no matching rows, SQL SUM yields NULL, so the price cell holds DBNull.
        /// </summary>
        private void TJ_JL(DataRow dr)
        {
            DataTable dt_JL = new DataTable();
            string sql = string.Format(@"select count(*), sum(中标价万元) from VIEW_FQ_ZTBQKHZ where 任务类别 = '监理' and tzrq BETWEEN '{0}' AND '{1}'",
                m_StartDt.ToString("yyyy-MM-dd 00:00:00"), m_EndDt.ToString("yyyy-MM-dd 23:59:59"));

            dt_JL = CommonSrv.ExecuteQuery(sql);

            dr["监理（个数）"] = dt_JL.Rows[0][0];
            dr["监理（造价/万元）"] = dt_JL.Rows[0][1];
        }
    }
}
