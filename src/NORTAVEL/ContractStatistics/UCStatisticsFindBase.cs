/*
 * Provides a statistics search panel that runs a stored procedure for one project type and date
 * range, shows per-project rows in a grid and puts totals into a summary label. The date pickers
 * and the type combo box write into a shared SQLCondition through their change handlers. DoSearch
 * validates that condition, runs the query, rebinds the grid held in m_DataGV, fills lbTj and then
 * renames, sizes or hides columns. resultDT keeps the latest result, so the DGV setter and
 * DoExportExcel use the same table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LZTools.Forms;
using LZ.Text;
using JALNENIA.DMN;
using NORTAVEL.ContractStatistics.SRV;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 合同统计查询窗口基类
    /// </summary>
    public class UCStatisticsFindBase : Base.Forms.UCFindBase
    {
        private readonly decimal EPSINON = new decimal(1, 0, 0, false, 6);

        /// <summary>
        /// Written only by the three control change handlers; DoSearch reads it and never changes
        /// it.
        /// </summary>
        private SQLCondition m_SqlCondition = new SQLCondition();
        private List<DMNBJ> m_BJ = new List<DMNBJ>();
        private DataRow dr;
        /// <summary>
        /// Cleared and then replaced by each query's table in DoSearch; the DGV setter binds to it
        /// and DoExportExcel exports it.
        /// </summary>
        private DataTable resultDT = new DataTable();
        /// <summary>
        /// Starts as a grid that is not placed on any form, so results become visible only after a
        /// host assigns its own grid through DGV.
        /// </summary>
        private DataGridView m_DataGV = new DataGridView();
        private int m_NumProj = 0;
        private decimal m_AreaTotal;
        private decimal m_InvestTotal;
        private decimal m_gyzjRate;
        private decimal m_syzjRate;
        private decimal m_wgzfzzRate;
        private decimal m_wgsrRate;

        private System.ComponentModel.IContainer components = null;
        private DateTimePicker startDateTimePicker;
        private DateTimePicker endDateTimePicker;
        private ComboBox typeComboBox;
        private Label startLabel;
        private Label endLabel;
        private Label typeLabel;
        private Label lbTj;
        private GroupBox groupBox1;

        /// <summary>
        /// 查询结果数据表 2014-9-13
        /// </summary>
        public DataGridView DGV
        {
            get { return m_DataGV; }
            // Assigning a grid immediately binds it to resultDT and marks its current columns as
            // not sortable; columns produced by the later binding in DoSearch are not covered by
            // this call.
            set 
            {
                m_DataGV = value;
                m_DataGV.DataSource = resultDT;
                ForbidSortColumns();
                SetColumnsWidth();
            }
        }
        /// <summary>
        /// 统计查询窗口
        /// </summary>
        public UCStatisticsFindBase()
        {
            InitializeComponent();
            startDateTimePicker.ValueChanged += new EventHandler(startDateTimePicker_ValueChanged);
            endDateTimePicker.ValueChanged += new EventHandler(endDateTimePicker_ValueChanged); 
            typeComboBox.SelectedIndexChanged += new EventHandler(typeComboBox_SelectedIndexChanged);
            // Reset runs after the handlers are attached, and SQLCondition keeps its own defaults,
            // so no picker or combo value reaches it until a control raises its change event.
            Reset();
        }

        /// <summary>
        /// SQL条件中的起始时间 2014-9-13
        /// </summary>
        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            m_SqlCondition.StartTime = startDateTimePicker.Value;
        }

        /// <summary>
        /// SQL条件中的截止时间
        /// </summary>
        private void endDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            m_SqlCondition.EndTime = endDateTimePicker.Value;
        }

        /// <summary>
        /// SQL条件中的工程类型
        /// </summary>
        private void typeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box's first item is an empty string, so choosing it leaves ProjectType
            // empty, and DoSearch then asks for a type instead of querying.
            m_SqlCondition.ProjectType = typeComboBox.SelectedItem.ToString();
        }

        /// <summary>
        /// 将变量恢复到初始值
        /// </summary>
        private void Reset()
        {
            // DoSearch calls this before each query so that totals and rates from an earlier
            // search are not mixed into the new one.
            m_BJ.Clear();
            m_NumProj = 0;
            m_InvestTotal = 0.0M;
            m_AreaTotal = 0.0M;
            m_gyzjRate = 0.0M;
            m_syzjRate = 0.0M;
            m_wgzfzzRate = 0.0M;
            m_wgsrRate = 0.0M;
        }

        /// <summary>
        /// 列排序后不支持重新排序
        /// </summary>
        private void ForbidSortColumns()
        {
            if (null == m_DataGV) return;
            // Only columns that exist at the time of the call are affected.
            for (int i = 0; i < m_DataGV.Columns.Count; i++)
            {
                m_DataGV.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void SetColumnsWidth()
        {

        }

        /// <summary>
        /// 统计查询 2014-9-12
        /// </summary>
        public override void DoSearch()
        {
            // The query runs only with a non-empty type and a start that is not later than the
            // end; both dates are compared with their time of day, since SQLCondition starts from
            // the current time.
            if (!string.IsNullOrEmpty(m_SqlCondition.ProjectType) && m_SqlCondition.StartTime <= m_SqlCondition.EndTime)
            {
                Reset();
                resultDT.Clear();
                FormWait.StartWait();
                try
                {
                    // The placeholders put the project type first, then the start and end dates,
                    // so the procedure receives type, start and end in that order.
                    string strSQL = "EXeC [Dt_tj_xmfbtjList] '{2}','{0}','{1}'";
                    string st = m_SqlCondition.StartTime.ToString("yyyy-MM-dd");
                    // One day is added so that the upper bound is the day after the chosen end;
                    // for example, an end on the 15th is sent as the 16th, which keeps the whole
                    // end day inside the range.
                    string et = m_SqlCondition.EndTime.AddDays(1).ToString("yyyy-MM-dd");
                    // Each single quote in the type is doubled so it stays inside the quoted
                    // literal; for example, a'b becomes a''b.
                    strSQL = string.Format(strSQL, st, et, m_SqlCondition.ProjectType.Replace("'", "''"));
                    DataTable dataTable = new DataTable();
                    dataTable = CommonSrv.ExecuteQuery(strSQL);
                    m_DataGV.DataSource = dataTable;
                    resultDT = dataTable;
                    #region  给统计结果赋值 2014-9-14
                    // Totals and the summary are set only when rows come back; with no rows, lbTj
                    // keeps its earlier text.
                    if (dataTable.Rows.Count > 0)
                    {
                        lbTj.Dock = DockStyle.Fill;
                        // Compute returns the sums as objects, which are turned into strings both
                        // for display and for the ratio parsing below.
                        string tzAll = dataTable.Compute("SUM(tzje)", "").ToString();
                        string jzmjAll = dataTable.Compute("SUM(jzmj)", "").ToString();
                        // Each ratio is one column's sum divided by the total investment; for
                        // example, cngyzj summing to 50 against tzje summing to 200 gives 0.25.
                        float gyzj = float.Parse(dataTable.Compute("SUM(cngyzj)", "").ToString()) / float.Parse(tzAll);
                        float syzj = float.Parse(dataTable.Compute("SUM(cnsyzj)", "").ToString()) / float.Parse(tzAll);
                        float wgzftz = float.Parse(dataTable.Compute("SUM(cnwgzftz)", "").ToString()) / float.Parse(tzAll);
                        float wgsrtz = float.Parse(dataTable.Compute("SUM(cnwgsrtz)", "").ToString()) / float.Parse(tzAll);
                        // The row count is shown as the project count, the totals as their string
                        // forms and the ratios as floats.
                        lbTj.Text = string.Format("项目个数：{0},投资金额：{1},建筑面积：{2},国有资金比例：{3},私有资金比例："
                            +"{4},外国政府投资比例：{5},外国私人投资金额：{6}", dataTable.Rows.Count,tzAll,jzmjAll,gyzj,syzj,wgzftz,wgsrtz);
                    }
                    #endregion
                    #region 设置各列的名称和宽度 2014-9-14
                    // Columns are matched by lower-cased name, so the case used in the result set
                    // does not matter. Listed columns get a header, become read-only and get a
                    // width of 200 for gyzj and 150 for the rest, while any column not listed is
                    // hidden.
                    for (int i = 0; i < m_DataGV.Columns.Count; i++)
                    {
                        switch (m_DataGV.Columns[i].Name.ToLower())
                        {
                            case "xmmc":
                                {
                                    m_DataGV.Columns[i].HeaderText = "项目名称";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "tzje":
                                {
                                    m_DataGV.Columns[i].HeaderText = "投资金额";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "jzmj":
                                {
                                    m_DataGV.Columns[i].HeaderText = "建筑面积";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "pzwh":
                                {
                                    m_DataGV.Columns[i].HeaderText = "批准文号";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "blrq":
                                {
                                    m_DataGV.Columns[i].HeaderText = "办理日期";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "gyzj":
                                {
                                    m_DataGV.Columns[i].HeaderText = "国有资金比例";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 200;
                                    break;
                                }
                            case "syzj":
                                {
                                    m_DataGV.Columns[i].HeaderText = "私有资金";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "wgzftz":
                                {
                                    m_DataGV.Columns[i].HeaderText = "外国政府投资";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            case "wgsrtz":
                                {
                                    m_DataGV.Columns[i].HeaderText = "外国私人投资";
                                    m_DataGV.Columns[i].ReadOnly = true;
                                    m_DataGV.Columns[i].Width = 150;
                                    break;
                                }
                            default :
                                m_DataGV.Columns[i].Visible = false;
                                break; 
                        }
                    }
                    #endregion
                }
                finally
                {
                    // EndWait sits in finally so the wait display is closed even when the query or
                    // the column setup throws.
                    FormWait.EndWait();
                }
            }
            else if (string.IsNullOrEmpty(m_SqlCondition.ProjectType))
            {
                // The empty type is checked first, so when both conditions fail, only the type
                // message appears.
                MessageBox.Show("请选择工程类别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("开始日期不得晚于结束日期！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 导出结果Excel文档，这里编辑的导出是Excel格式的文件 2014-9-15
        /// </summary>
        public override void DoExportExcel(DataTable dt)
        {
            // The argument is overwritten with resultDT, so the export holds the last search
            // result whatever the caller passes.
            dt = resultDT;
            base.DoExportExcel(dt);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex to 0 moves that control to the front of the z-order, so the last one
        /// moved, groupBox1, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.endDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.typeComboBox = new System.Windows.Forms.ComboBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.lbTj = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExcel.Location = new System.Drawing.Point(703, 19);
            // 
            // btnFind
            // 
            this.btnFind.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFind.Location = new System.Drawing.Point(622, 19);
            this.btnFind.Text = "统计(&F)";
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.Location = new System.Drawing.Point(73, 15);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(112, 21);
            this.startDateTimePicker.TabIndex = 327;
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.Location = new System.Drawing.Point(261, 15);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.Size = new System.Drawing.Size(110, 21);
            this.endDateTimePicker.TabIndex = 328;
            // 
            // typeComboBox
            // 
            this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Items.AddRange(new object[] {
            "",
            "房屋建筑",
            "市政工程",
            "园林绿化",
            "装饰装修",
            "其它"});
            this.typeComboBox.Location = new System.Drawing.Point(447, 16);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new System.Drawing.Size(121, 20);
            this.typeComboBox.TabIndex = 329;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(14, 19);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(53, 12);
            this.startLabel.TabIndex = 330;
            this.startLabel.Text = "起始日期";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(202, 19);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(53, 12);
            this.endLabel.TabIndex = 330;
            this.endLabel.Text = "结束日期";
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(388, 19);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(53, 12);
            this.typeLabel.TabIndex = 330;
            this.typeLabel.Text = "工程类别";
            // 
            // lbTj
            // 
            this.lbTj.Location = new System.Drawing.Point(8, 17);
            this.lbTj.Name = "lbTj";
            this.lbTj.Size = new System.Drawing.Size(0, 12);
            this.lbTj.TabIndex = 331;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbTj);
            this.groupBox1.Location = new System.Drawing.Point(3, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(800, 61);
            this.groupBox1.TabIndex = 332;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "统计结果";
            // 
            // UCStatisticsFindBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.startDateTimePicker);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.endDateTimePicker);
            this.Controls.Add(this.typeComboBox);
            this.Name = "UCStatisticsFindBase";
            this.Size = new System.Drawing.Size(806, 127);
            this.Controls.SetChildIndex(this.chkPage, 0);
            this.Controls.SetChildIndex(this.typeComboBox, 0);
            this.Controls.SetChildIndex(this.endDateTimePicker, 0);
            this.Controls.SetChildIndex(this.endLabel, 0);
            this.Controls.SetChildIndex(this.typeLabel, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.startLabel, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.startDateTimePicker, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    //2014-09-13 创建sql查询类
    public class SQLCondition
    {
        /// <summary>
        /// 开始时间 2014-9-13
        /// </summary>
        private DateTime m_StartTime;
        /// <summary>
        /// 结束时间 2014-9-13
        /// </summary>
        private DateTime m_EndTime;
        /// <summary>
        /// 工程类型 2014-9-13
        /// </summary>
        private string m_ProjectType;
        /// <summary>
        /// Both dates default to the current moment and the type to empty, so a search before any
        /// control change fails the type check.
        /// </summary>
        public SQLCondition()
        {
            m_StartTime = System.DateTime.Now;
            m_EndTime = System.DateTime.Now;
            m_ProjectType = string.Empty;
        }
        public DateTime StartTime
        {
            get { return m_StartTime;}
            set
            {
                m_StartTime = value;
            }
        }
        public DateTime EndTime
        {
            get { return m_EndTime;}
            set
            {
                m_EndTime = value;
            }
        }
        public string ProjectType
        {
            get { return m_ProjectType;}
            set
            {
                m_ProjectType = value;
            }
        }
    }
}
