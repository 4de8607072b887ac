using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Base.Forms;
using LZTools.Forms;
using NORTAVEL.ContractStatistics.SRV;
using System.Data.OleDb;
using System.Reflection;
using LZTools.Dal;
using NORTAVEL.Forms;

namespace NORTAVEL.ContractStatistics
{
    public class BiddingStatisticsControl : UCFindBase
    {
        private ComboBox startYComboBox;
        private Label tipLabel;
        private ComboBox typeComboBox;
        private Label typeLabel;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 当前年份
        /// </summary>
        private DateTime m_Now = default(DateTime);
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime startT;
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime endT;
        /// <summary>
        /// 数据源集合
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// 符合条件记录数
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// 符合条件的总工程造价
        /// </summary>
        private decimal dMny = 0;
        /// <summary>
        /// 查询结果列
        /// </summary>
        private DataRow dr;
        private int MONTH;

        public BiddingStatisticsControl()
        {
            InitializeComponent();

            m_Now = DateTime.Now;
            int NowYear = m_Now.Year;
            this.startYComboBox.Items.Add(NowYear.ToString() + "年");
            startYComboBox.DropDownStyle = ComboBoxStyle.DropDownList; // 将 startYComboBox 设置成 Readonly 形式的
            startYComboBox.SelectedIndex = 0;

            typeComboBox.Items.Add("按发包方式分");
            typeComboBox.Items.Add("按工程类别分");
            typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            typeComboBox.SelectedIndex = 0;
        }

        public DataTable Found
        {
            get
            {
                return found;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override void DoSearch()
        {
            FormWait.StartWait();
            try
            {
                startT = new DateTime(m_Now.Year - 1, 12, 26);
                endT = new DateTime(m_Now.Year, System.DateTime.Now.Month, 25);

                //  首先查询公开招标的业务
                string strSql = string.Format("SELECT * FROM VIEW_FQ_ZTBZBXMTZ"
                + " WHERE 发包类型 = '{0}' AND CONVERT(datetime, tzrq) BETWEEN '{1}' AND '{2}' ORDER BY 中标时间 ASC",
                "公开招标", startT.ToString("yyyy-MM-dd 00:00:00"), endT.ToString("yyyy-MM-dd 23:59:59"));
                DataTable FetchTable = NORTAVEL.ContractStatistics.SRV.CommonSrv.ExecuteQuery(strSql);
                List<DataRow> p = new List<DataRow>();
                foreach (DataRow dr_in in FetchTable.Rows)
                {
                    if (dr_in["任务类别"].ToString().Contains("监理"))
                        p.Add(dr_in);
                }
                if (p.Count > 0)
                {
                    for (int k = 0; k < p.Count; k++)
                    {
                        FetchTable.Rows.Remove(p[k]);
                    }
                }
                this.dt = FetchTable.Copy();

                //  查询邀请招标的业务, 并合并数据
                strSql = string.Format("SELECT * FROM VIEW_FQ_ZTBZBXMTZ"
                + " WHERE 发包类型 = '{0}' AND CONVERT(datetime, tzrq) BETWEEN '{1}' AND '{2}' ORDER BY 中标时间 ASC",
                "邀请招标", startT.ToString("yyyy-MM-dd 00:00:00"), endT.ToString("yyyy-MM-dd 23:59:59"));
                FetchTable = NORTAVEL.ContractStatistics.SRV.CommonSrv.ExecuteQuery(strSql);
                List<DataRow> p2 = new List<DataRow>();
                foreach (DataRow dr_in in FetchTable.Rows)
                {
                    if (dr_in["任务类别"].ToString().Contains("监理"))
                        p2.Add(dr_in);
                }
                if (p2.Count > 0)
                {
                    for (int k = 0; k < p2.Count; k++)
                    {
                        FetchTable.Rows.Remove(p2[k]);
                    }
                }
                this.dt.Merge(FetchTable);

                //  查询竞争性发包的业务, 并合并数据
                strSql = string.Format("SELECT * FROM VIEW_FQ_ZTBZBXMTZ"
                + " WHERE 发包类型 = '{0}' AND CONVERT(datetime, tzrq) BETWEEN '{1}' AND '{2}' ORDER BY 中标时间 ASC",
                "竞争性发包", startT.ToString("yyyy-MM-dd 00:00:00"), endT.ToString("yyyy-MM-dd 23:59:59"));
                FetchTable = NORTAVEL.ContractStatistics.SRV.CommonSrv.ExecuteQuery(strSql);
                dt.Merge(FetchTable);

                MONTH = m_Now.Month;
                if (dt != null && dt.Rows.Count > 0 && this.typeComboBox.SelectedIndex == 0)
                {
                    this.setFoundColumns();
                    found.Rows.Clear();
                    for (int i = 1; i <= MONTH; i++)
                    {
                        dr = found.NewRow();
                        dr[0] = i.ToString() + "月";
                        TJ("发包类型", string.Format("公开招标"), i);
                        TJ("发包类型", string.Format("邀请招标"), i);
                        TJ("发包类型", string.Format("竞争性发包"), i);
                        TJ_FBFS_ZJFB(dr, i);
                        found.Rows.Add(dr);
                    }
                }
                else if (dt != null && dt.Rows.Count > 0 && this.typeComboBox.SelectedIndex == 1)
                { 
                    this.setFoundColumns();
                    found.Rows.Clear();
                    for (int i = 1; i <= MONTH; i++)
                    {
                        dr = found.NewRow();
                        dr[0] = i.ToString() + "月";
                        TJ("工程类型", string.Format("房屋建筑"), i);
                        TJ("工程类型", string.Format("市政工程"), i);
                        TJ("工程类型", string.Format("园林绿化"), i);
                        TJ("工程类型", string.Format("装饰装修"), i);
                        TJ("工程类型", string.Format("其它"), i);
                        found.Rows.Add(dr);
                    }
                } 
                else
                    this.setFoundColumns();
                RaiseFoundChanged(found);
            }
            finally
            {
                FormWait.EndWait();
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

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 格式(*.xls)|*.xls|所有文件(*.*)|*.*";
            dlg.Title = "导出数据为Excel";
            dlg.DefaultExt = "xls";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Excel.ApplicationClass excelApp = new Excel.ApplicationClass();
                Excel._Workbook objWB = null;
                Excel._Worksheet objWS = null;
                try
                {
                    System.Threading.Thread.Sleep(500);

                    System.Reflection.Assembly myAssembly = typeof(BiddingStatisticsControl).Assembly;
                    System.IO.Stream myStream;
                    if (this.found.Columns.Count == 9)
                        myStream = myAssembly.GetManifestResourceStream("BL.ContractStatistics" + ".XLS." + "ZTBQKZYDB_FBFS" + ".xls");
                    else
                        myStream = myAssembly.GetManifestResourceStream("BL.ContractStatistics" + ".XLS." + "ZTBQKZYDB_GCLB" + ".xls");

                    Byte[] bytes = new Byte[myStream.Length];
                    myStream.Position = 0;
                    myStream.Read(bytes, 0, (int)bytes.Length);
                    myStream.Close();
                    System.IO.FileStream fs = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Create);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Flush();
                    fs.Close();

                    GC.Collect();
                    object oMissing = System.Reflection.Missing.Value;
                    excelApp.Workbooks.Open(dlg.FileName, oMissing, false, oMissing, oMissing, oMissing, false,
                        oMissing, oMissing, true, oMissing, oMissing, oMissing, oMissing, oMissing);
                    int nBeginRow = 5;//数据位置
                    int nCol = 0;
                    objWB = excelApp.Workbooks[1];
                    objWS = (Excel._Worksheet)objWB.Worksheets[1];
                    FormWait.StartWait();
                    excelApp.Cells[1, 1] = string.Format("{0} 年建设工程招投标情况逐月对比表({1})", this.endT.Year, this.typeComboBox.Text);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow curRow = dt.Rows[i];
                        nBeginRow++;
                        nCol = 0;
                        foreach (DataColumn col in dt.Columns)
                        {
                            nCol++;
                            if (col.DataType == System.Type.GetType("System.DateTime"))
                            {
                                excelApp.Cells[nBeginRow, nCol] = curRow.IsNull(col) ? "" : (Convert.ToDateTime(curRow[col.ColumnName].ToString())).ToString("yyyy-MM-dd");
                                objWS.get_Range(excelApp.Cells[nBeginRow, nCol], excelApp.Cells[nBeginRow, nCol]).HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            }
                            else if (col.DataType == System.Type.GetType("System.String"))
                            {
                                excelApp.Cells[nBeginRow, nCol] = curRow[col.ColumnName].ToString();
                                objWS.get_Range(excelApp.Cells[nBeginRow, nCol], excelApp.Cells[nBeginRow, nCol]).HorizontalAlignment = Excel.XlVAlign.xlVAlignCenter;
                            }
                            else
                            {
                                excelApp.Cells[nBeginRow, nCol] = curRow[col.ColumnName].ToString();
                            }
                        }
                    }
                    excelApp.Visible = false;
                    objWB.Save();
                    objWS = null;
                    objWB.Close(false, Type.Missing, Type.Missing);
                    objWB = null;
                    FormWait.EndWait();
                    UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                }
                catch (System.Exception ex)
                {
                    FormWait.EndWait();
                    UCGUIHelper.MessageToUserWarning("导出Excel失败：" + ex.Message);
                }
                finally
                {
                    if (objWB != null)
                        objWB.Close(false, Type.Missing, Type.Missing);
                    if (objWS != null)
                        objWS = null;
                    excelApp.Quit();
                    excelApp = null;
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// 统计当月直接发包的个数和中标价合计
        /// </summary>
        /// <param name="dr">数据行记录</param>
        /// <param name="month">月份</param>
        private void TJ_FBFS_ZJFB(DataRow dr, int month)
        {
            string str_jl_sql = string.Format("SELECT * FROM v_zjfb_jg WHERE CONVERT(datetime, shrq) BETWEEN '{0}' AND '{1}'",
                startT.ToString("yyyy-MM-dd"), endT.ToString("yyyy-MM-dd 23:59:59"));
            DataTable dt = CommonSrv.ExecuteQuery(str_jl_sql);
            int vi_count = 0;
            decimal vd_sum = 0; 
            DateTime t_fb, t_end, t_start;
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                if (month == 1)
                {
                    t_start = new System.DateTime(m_Now.Year - 1, 12, 26, 0, 0, 0);
                    t_end = new System.DateTime(m_Now.Year, 1, 25, 23, 59, 59);
                }
                else
                {
                    t_start = new System.DateTime(m_Now.Year, month - 1, 26, 0, 0, 0);
                    t_end = new System.DateTime(m_Now.Year, month, 25, 23, 59, 59);
                }
                t_fb = System.DateTime.Parse(dt.Rows[j]["shrq"].ToString());
                if (t_fb.CompareTo(t_start) < 0 || t_fb.CompareTo(t_end) > 0)
                    continue;
                vi_count++;
                vd_sum += decimal.Parse(dt.Rows[j]["zbj"].ToString());//用中标价替代确认工程造价
            }
            dr["直接发包（个数）"] = vi_count;
            dr["直接发包（造价）"] = Math.Round(vd_sum, 4, System.MidpointRounding.AwayFromZero); ;
        }

        private void SetDataRow(DataRow dr, string str, int count, decimal mny)
        {
            dr[str + "（个数）"] = count;
            dr[str + "（造价）"] = Math.Round(mny, 4, System.MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        private void ResetData()
        {
            iCount = 0;
            dMny = 0;
        }

        /// <summary>
        /// 统计函数
        /// </summary>
        /// <param name="strFbfs_Gclb">统计字段，“发包类型”或者“工程类型”</param>
        /// <param name="str">统计项目</param>
        /// <param name="iMonth">月份</param>
        private void TJ(string strFbfs_Gclb,string str, int iMonth)
        {
            //  先装置变量
            this.ResetData();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime t_end, t_start, t_open;
                if (iMonth == 1)
                {
                    t_end = new System.DateTime(m_Now.Year, 1, 25, 23, 59, 59);
                    t_start = new System.DateTime(m_Now.Year - 1, 12, 26, 0, 0, 0);
                    
                    t_open = System.DateTime.Parse(dt.Rows[i]["tzrq"].ToString());
                    if (dt.Rows[i][strFbfs_Gclb].ToString() == str && t_open.CompareTo(t_start) >= 0 && t_open.CompareTo(t_end) <= 0)
                    {
                        this.dMny += decimal.Parse(dt.Rows[i]["中标价万元"].ToString());
                        this.iCount++;
                    }
                }
                else
                {
                    t_end = new System.DateTime(m_Now.Year, iMonth, 25, 23, 59, 59);
                    t_start = new System.DateTime(m_Now.Year, iMonth - 1, 26, 0, 0, 0);
                    
                    t_open = System.DateTime.Parse(dt.Rows[i]["tzrq"].ToString());                    
                    if (dt.Rows[i][strFbfs_Gclb].ToString() == str && t_open.CompareTo(t_start) >= 0 && t_open.CompareTo(t_end) <= 0)
                    {
                        this.dMny += decimal.Parse(dt.Rows[i]["中标价万元"].ToString());
                        this.iCount++;
                    }
                }
                this.SetDataRow(dr, str, this.iCount, this.dMny);
            }
        }

        /// <summary>
        /// 重绘“found”列
        /// </summary>
        private void setFoundColumns()
        {
            this.found = new DataTable();
            this.found.Columns.Add("月份", typeof(string));
            switch (this.typeComboBox.SelectedIndex)
            {
                case 0:
                    {
                        this.found.Columns.Add("公开招标（个数）", typeof(int));
                        this.found.Columns.Add("公开招标（造价）", typeof(decimal));
                        this.found.Columns.Add("邀请招标（个数）", typeof(int));
                        this.found.Columns.Add("邀请招标（造价）", typeof(decimal));
                        this.found.Columns.Add("竞争性发包（个数）", typeof(int));
                        this.found.Columns.Add("竞争性发包（造价）", typeof(decimal));
                        this.found.Columns.Add("直接发包（个数）", typeof(int));
                        this.found.Columns.Add("直接发包（造价）", typeof(decimal));
                    }
                    break;
                case 1:
                    {
                        this.found.Columns.Add("房屋建筑（个数）", typeof(int));
                        this.found.Columns.Add("房屋建筑（造价）", typeof(decimal));
                        this.found.Columns.Add("市政工程（个数）", typeof(int));
                        this.found.Columns.Add("市政工程（造价）", typeof(decimal));
                        this.found.Columns.Add("园林绿化（个数）", typeof(int));
                        this.found.Columns.Add("园林绿化（造价）", typeof(decimal));
                        this.found.Columns.Add("装饰装修（个数）", typeof(int));
                        this.found.Columns.Add("装饰装修（造价）", typeof(decimal));
                        this.found.Columns.Add("其它（个数）", typeof(int));
                        this.found.Columns.Add("其它（造价）", typeof(decimal));
                    }
                    break;
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.startYComboBox = new System.Windows.Forms.ComboBox();
            this.tipLabel = new System.Windows.Forms.Label();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(578, 20);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(497, 20);
            // 
            // startYComboBox
            // 
            this.startYComboBox.FormattingEnabled = true;
            this.startYComboBox.Location = new System.Drawing.Point(136, 17);
            this.startYComboBox.Name = "startYComboBox";
            this.startYComboBox.Size = new System.Drawing.Size(126, 20);
            this.startYComboBox.TabIndex = 328;
            // 
            // tipLabel
            // 
            this.tipLabel.AutoSize = true;
            this.tipLabel.Location = new System.Drawing.Point(41, 20);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.Size = new System.Drawing.Size(89, 12);
            this.tipLabel.TabIndex = 329;
            this.tipLabel.Text = "选择查询时间：";
            // 
            //typeComboBox
            //
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Location = new System.Drawing.Point(136, 45);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new System.Drawing.Size(126, 20);
            this.typeComboBox.TabIndex = 328;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(41, 48);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(89, 12);
            this.typeLabel.TabIndex = 329;
            this.typeLabel.Text = "选择查询类别：";
            // 
            // BiddingStatisticsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.typeComboBox);
            this.Controls.Add(this.tipLabel);
            this.Controls.Add(this.startYComboBox);
            this.Name = "BiddingStatisticsControl";
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.startYComboBox, 0);
            this.Controls.SetChildIndex(this.tipLabel, 0);
            this.Controls.SetChildIndex(this.typeComboBox, 0);
            this.Controls.SetChildIndex(this.typeLabel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
