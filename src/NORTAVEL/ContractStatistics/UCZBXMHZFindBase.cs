/*
 * A WinForms search panel that turns its filter controls into a SQL query over VIEW_FQ_ZBXMHZ,
 * runs it through SRV.CommonSrv.ExecuteQuery, keeps the result in found and passes it to
 * RaiseFoundChanged. It also writes any DataTable it is given into a copy of an embedded Excel
 * template through Excel COM automation. The constructor fills both combo boxes, sets the default
 * date range and wires the handlers. The two date handlers keep startT and endT in step with the
 * pickers, and DoSearch reads those fields instead of the pickers. GclxString and RwlbString
 * depend on the combo items keeping the order the constructor adds them in.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using NORTAVEL.Forms;
using LZTools.Forms;
using Excel;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// Overrides the DoSearch and DoExportExcel hooks of UCFindBase; btnFind and btnExcel come from
    /// that base and are only moved in InitializeComponent.
    /// </summary>
    public class UCZBXMHZFindBase : Base.Forms.UCFindBase
    {
        /// <summary>
        /// Mirrors of the two date pickers, set in the constructor and refreshed by the
        /// ValueChanged handlers; DoSearch uses only these.
        /// </summary>
        private DateTime startT;
        private DateTime endT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker startzbtzsffsjdateTimePicker1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox zbdwtextBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox jsdwtextBox1;
        private System.Windows.Forms.TextBox gcddtextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox starttextBox1;
        private System.Windows.Forms.TextBox endtextBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker endzbtzsffsjdateTimePicker1;
        private System.Windows.Forms.ComboBox gclxcomboBox1;
        private System.Windows.Forms.TextBox xmmctextBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox rwlbcomboBox1;

        /// <summary>
        /// 要查询的数据
        /// </summary>
        public DataTable Found
        {
            // Returns the table stored by the most recent DoSearch.
            get { return this.found; }
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        public UCZBXMHZFindBase()
        {
            InitializeComponent();
            // Item order must match the index switch in GclxString; index 0 is the placeholder and
            // maps to an empty string, so the LIKE filter becomes '%%'.
            this.gclxcomboBox1.Items.Add("***请选择***");
            this.gclxcomboBox1.Items.Add("房屋建筑");
            this.gclxcomboBox1.Items.Add("市政工程");
            this.gclxcomboBox1.Items.Add("园林绿化");
            this.gclxcomboBox1.Items.Add("装饰装修");
            this.gclxcomboBox1.Items.Add("其它");
            this.gclxcomboBox1.SelectedIndex = 0;
            // Item order must match the index switch in RwlbString, with index 0 again meaning no
            // filter.
            this.rwlbcomboBox1.Items.Add("***请选择***");
            this.rwlbcomboBox1.Items.Add("监理");
            this.rwlbcomboBox1.Items.Add("施工");
            this.rwlbcomboBox1.Items.Add("总承包");
            this.rwlbcomboBox1.SelectedIndex = 0;

            // The default range runs from January 1 of the current year to the current moment.
            this.startzbtzsffsjdateTimePicker1.Value = new DateTime(DateTime.Now.Year, 1, 1);
            this.endzbtzsffsjdateTimePicker1.Value = DateTime.Now;
            // The pickers are set before the handlers are attached, so no ValueChanged event fires
            // for these values and the fields must be seeded here.
            this.startT = startzbtzsffsjdateTimePicker1.Value;
            this.endT = endzbtzsffsjdateTimePicker1.Value;
            this.startzbtzsffsjdateTimePicker1.ValueChanged += new EventHandler(startzbtzsffsjdateTimePicker1_ValueChanged);
            this.endzbtzsffsjdateTimePicker1.ValueChanged += new EventHandler(endzbtzsffsjdateTimePicker1_ValueChanged);
            // Both price boxes share the same digit-only key filter.
            this.starttextBox1.KeyPress += new KeyPressEventHandler(starttextBox1_KeyPress); 
            this.endtextBox2.KeyPress += new KeyPressEventHandler(endtextBox2_KeyPress);
        }

        void endtextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only '0' to '9' (codes 48 to 57) and Backspace (8); any other key is
            // marked Handled and is not inserted. Text that is pasted does not pass through this
            // handler, and SqlNumber parses whatever the box holds.
            if (!(((e.KeyChar >= (char)48) && (e.KeyChar <= (char)57)) || (e.KeyChar == (char)8)))
            {
                e.Handled = true;
            }
        }

        void starttextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as endtextBox2_KeyPress, applied to the lower price bound.
            if (!(((e.KeyChar >= (char)48) && (e.KeyChar <= (char)57)) || (e.KeyChar == (char)8)))
            {
                e.Handled = true;
            }
        }

        private void endzbtzsffsjdateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps endT current; DoSearch widens it to 23:59:59 of the chosen day.
            this.endT = endzbtzsffsjdateTimePicker1.Value;
        }

        private void startzbtzsffsjdateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps startT current; DoSearch narrows it to 00:00:00 of the chosen day.
            this.startT = startzbtzsffsjdateTimePicker1.Value;
        }
        #endregion

        /// <summary>
        /// 取数据方法
        /// </summary>
        public override void DoSearch()
        {
            // EndWait sits in the finally block, so the wait indicator closes even if the query
            // throws; the exception itself still reaches the caller.
            FormWait.StartWait();
            try
            {
                // Placeholders {0} to {7} are filled in order by the Format call below. An empty
                // filter value gives LIKE '%%', which matches every non-null column value.
                string sql = @"SELECT * FROM VIEW_FQ_ZBXMHZ 
                        WHERE 建设单位 LIKE '%{0}%' 
                        AND 中标单位 LIKE '%{1}%' 
                        AND 工程地点 LIKE '%{2}%' 
                        AND 工程类型 LIKE '%{3}%' 
                        AND 中标日期 BETWEEN '{4}' AND '{5}' 
                        AND 项目名称 LIKE '%{6}%' 
                        AND 任务类别 LIKE '%{7}%'";
                // Free text goes through SqlText, and the combo values are fixed strings. The date
                // bounds cover whole days: choosing the same day for both pickers matches 00:00:00
                // through 23:59:59 of that day.
                sql = string.Format(sql, SqlText(jsdwtextBox1.Text), SqlText(zbdwtextBox1.Text), SqlText(gcddtextBox1.Text), GclxString(), this.startT.ToString("yyyy-MM-dd 00:00:00"), this.endT.ToString("yyyy-MM-dd 23:59:59"), SqlText(xmmctextBox1.Text), RwlbString());

                // Four cases for the price range: neither box filled adds nothing, both add >= and
                // <=, and a single box adds only its own side. For example, start "100" with an
                // empty end appends " AND cast(zbj as decimal) >= 100".
                if (string.IsNullOrEmpty(starttextBox1.Text) && string.IsNullOrEmpty(endtextBox2.Text))
                { }
                else if (!string.IsNullOrEmpty(starttextBox1.Text) && !string.IsNullOrEmpty(endtextBox2.Text))
                {
                    sql = sql + " AND cast(zbj as decimal) >= " + SqlNumber(starttextBox1.Text);
                    sql = sql + " AND cast(zbj as decimal) <= " + SqlNumber(endtextBox2.Text);
                }
                else if (!string.IsNullOrEmpty(starttextBox1.Text) && string.IsNullOrEmpty(endtextBox2.Text))
                {
                    sql = sql + " AND cast(zbj as decimal) >= " + SqlNumber(starttextBox1.Text);
                }
                else if (string.IsNullOrEmpty(starttextBox1.Text) && !string.IsNullOrEmpty(endtextBox2.Text))
                {
                    sql = sql + " AND cast(zbj as decimal) <= " + SqlNumber(endtextBox2.Text);
                }

                // The clause starts with a space, because neither the view query nor the price
                // clauses end with whitespace.
                sql += " ORDER BY 中标日期 DESC";

                // 取值
                found = SRV.CommonSrv.ExecuteQuery(sql);

                // 外出
                RaiseFoundChanged(found);
            }
            finally
            {
                // Runs whether the query succeeded or threw.
                FormWait.EndWait();
            }
        }//DoSearch(~)

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, for example a'b
        /// becomes a''b; null becomes "". The LIKE wildcards % and _ are left as they are, so they
        /// still act as wildcards.
        /// </summary>
        private static string SqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Parses with invariant culture and NumberStyles.Number, which allows a sign, a decimal
        /// point and thousands separators, and writes the value back in invariant form, for example
        /// "1,200.5" becomes "1200.5". Text that does not parse yields "0".
        /// </summary>
        private static string SqlNumber(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }


        /// <summary>
        /// 导出Excel方法
        /// </summary>
        public override void DoExportExcel(DataTable dt)
        {
            // With no table or no rows, only a warning is shown and no file dialog opens.
            if (null == dt || dt.Rows.Count == 0)
            {
                UCGUIHelper.MessageToUserWarning("没有可以导出的记录！");
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 格式(*.xls)|*.xls|所有文件(*.*)|*.*";
            saveFileDialog.Title = "导出数据为Excel";
            saveFileDialog.DefaultExt = "xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Thread.Sleep(500);
                // Created before the try block so that the finally block can always call Quit on
                // it.
                Excel.ApplicationClass xlApp = new Excel.ApplicationClass();
                Excel._Workbook wb = null;
                Excel._Worksheet ws = null;
                try
                {
                    Assembly assembly = typeof(UCZBXMHZFindBase).Assembly;
                    // The embedded template is copied byte for byte to the chosen path,
                    // overwriting any file there (FileMode.Create). That copy is then opened and
                    // filled, so the saved file is the template with the data added.
                    Stream resourceStream = assembly.GetManifestResourceStream(string.Format("{0}.XLS.ZBXMHZ.xls", "NORTAVEL.ContractStatistics"));
                    byte[] fileByte = new byte[resourceStream.Length];
                    resourceStream.Position = 0;
                    resourceStream.Read(fileByte, 0, fileByte.Length);
                    resourceStream.Close();
                    FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
                    fileStream.Write(fileByte, 0, fileByte.Length);
                    fileStream.Flush();
                    fileStream.Close();
                    GC.Collect();
                    object oMissing = Missing.Value;
                    // The positional arguments set ReadOnly to false, IgnoreReadOnlyRecommended to
                    // false and Editable to true; the rest stay Missing.
                    xlApp.Workbooks.Open(
                        saveFileDialog.FileName, oMissing, false,
                        oMissing, oMissing, oMissing,
                        false, oMissing, oMissing, true, oMissing, oMissing, oMissing, oMissing, oMissing
                    );

                    // iRow is incremented before each row is written, so data starts at sheet row
                    // 5 and rows 1 to 4 come from the template. Col is 1-based and ends as the
                    // column count.
                    int iRow = 4;
                    int Col = 0;
                    wb = xlApp.Workbooks[1];
                    ws = (Excel._Worksheet)wb.Worksheets[1];
                    // 遍历数据
                    FormWait.StartWait();
                    // Cells follow the order of dt.Columns, and every value is written as text.
                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        DataRow dr = dt.Rows[row];
                        iRow++;
                        Col = 0;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            Col++;
                            // DateTime columns are rewritten as yyyy-MM-dd. Other types use
                            // ToString, which turns a DBNull into "".
                            if (dc.DataType == Type.GetType("System.DateTime"))
                            {
                                // Dates are written as yyyy-MM-dd text; a DBNull is written as an
                                // empty cell.
                                xlApp.Cells[iRow, Col] = dr.IsNull(dc) ? "" : Convert.ToDateTime(dr[dc.ColumnName].ToString()).ToString("yyyy-MM-dd");
                            }
                            else if (dc.DataType == Type.GetType("System.String"))
                            {
                                xlApp.Cells[iRow, Col] = dr[dc.ColumnName].ToString();
                            }
                            else
                            {
                                xlApp.Cells[iRow, Col] = dr[dc.ColumnName].ToString();
                            }
                        }
                    }

                    // Borders span from row 4 to the last row written. For example, 3 data rows
                    // and 5 columns give A4 through E7, which includes template row 4.
                    Excel.Range rg1 = ws.get_Range(xlApp.Cells[4, 1], xlApp.Cells[iRow, Col]);
                    rg1.Borders.LineStyle = 1;

                    xlApp.Visible = false;
                    // Saves back to the copied file at the chosen path.
                    wb.Save();
                    ws = null;
                    // The workbook is closed here and wb is set to null, so the finally block does
                    // not close it a second time.
                    wb.Close(false, null, null);
                    wb = null;
                    FormWait.EndWait();
                    UCGUIHelper.MessageToUser("导出Excel完成，如果无法打开Excel文件，请关闭软件后，再试。");
                }
                catch (Exception ex)
                {
                    //消除进度条
                    FormWait.EndWait();
                    // The error is shown to the user and not rethrown; the finally block still
                    // quits Excel.
                    UCGUIHelper.MessageToUserWarning("导出Excel失败：" + ex.Message);
                }
                finally
                {
                    // wb is still set only when a failure happened after the workbook was fetched
                    // and before it was closed above.
                    if (null != wb)
                        wb.Close(false, null, null);

                    if (null != ws)
                        ws = null;

                    xlApp.Quit();
                    xlApp = null;
                    GC.Collect();
                }
            }
        }//DoExportExcel(~)

        /// <summary>
        /// Maps the selected index to the same text the constructor added. Index 0, or an index
        /// with no case such as -1, returns "" and so does not filter.
        /// </summary>
        private string GclxString()
        {
            int gclxIndex = gclxcomboBox1.SelectedIndex;
            string gclx = "";
            switch (gclxIndex)
            {
                case 0:
                    gclx = "";
                    break;
                case 1:
                    gclx = "房屋建筑";
                    break;
                case 2:
                    gclx = "市政工程";
                    break;
                case 3:
                    gclx = "园林绿化";
                    break;
                case 4:
                    gclx = "装饰装修";
                    break;
                case 5:
                    gclx = "其它";
                    break;
            }
            return gclx;
        }

        /// <summary>
        /// Same mapping as GclxString, for the four items of rwlbcomboBox1.
        /// </summary>
        private string RwlbString()
        {
            int rwlbIndex = rwlbcomboBox1.SelectedIndex;
            string rwlb = "";
            switch (rwlbIndex)
            {
                case 0:
                    rwlb = "";
                    break;
                case 1:
                    rwlb = "监理";
                    break;
                case 2:
                    rwlb = "施工";
                    break;
                case 3:
                    rwlb = "总承包";
                    break;
            }
            return rwlb;
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, then defers to the
            // base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the filter controls. Every child is then brought to the front one at
        /// a time in reverse order, so the last SetChildIndex call ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.startzbtzsffsjdateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.zbdwtextBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.jsdwtextBox1 = new System.Windows.Forms.TextBox();
            this.gcddtextBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.starttextBox1 = new System.Windows.Forms.TextBox();
            this.endtextBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.endzbtzsffsjdateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.gclxcomboBox1 = new System.Windows.Forms.ComboBox();
            this.xmmctextBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.rwlbcomboBox1 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(672, 10);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(591, 10);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 335;
            this.label1.Text = "建设单位";
            // 
            // startzbtzsffsjdateTimePicker1
            // 
            this.startzbtzsffsjdateTimePicker1.Location = new System.Drawing.Point(376, 61);
            this.startzbtzsffsjdateTimePicker1.Name = "startzbtzsffsjdateTimePicker1";
            this.startzbtzsffsjdateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.startzbtzsffsjdateTimePicker1.TabIndex = 344;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 337;
            this.label4.Text = "工程类型";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(194, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 336;
            this.label5.Text = "中标单位";
            // 
            // zbdwtextBox1
            // 
            this.zbdwtextBox1.Location = new System.Drawing.Point(253, 5);
            this.zbdwtextBox1.Name = "zbdwtextBox1";
            this.zbdwtextBox1.Size = new System.Drawing.Size(122, 21);
            this.zbdwtextBox1.TabIndex = 342;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 332;
            this.label7.Text = "中标价区间(万元)";
            // 
            // jsdwtextBox1
            // 
            this.jsdwtextBox1.Location = new System.Drawing.Point(71, 4);
            this.jsdwtextBox1.Name = "jsdwtextBox1";
            this.jsdwtextBox1.Size = new System.Drawing.Size(117, 21);
            this.jsdwtextBox1.TabIndex = 341;
            // 
            // gcddtextBox1
            // 
            this.gcddtextBox1.Location = new System.Drawing.Point(440, 4);
            this.gcddtextBox1.Name = "gcddtextBox1";
            this.gcddtextBox1.Size = new System.Drawing.Size(109, 21);
            this.gcddtextBox1.TabIndex = 343;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 334;
            this.label2.Text = "至";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(257, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 333;
            this.label6.Text = "中标通知书发放时间";
            // 
            // starttextBox1
            // 
            this.starttextBox1.Location = new System.Drawing.Point(119, 57);
            this.starttextBox1.Name = "starttextBox1";
            this.starttextBox1.Size = new System.Drawing.Size(53, 21);
            this.starttextBox1.TabIndex = 340;
            // 
            // endtextBox2
            // 
            this.endtextBox2.Location = new System.Drawing.Point(201, 57);
            this.endtextBox2.Name = "endtextBox2";
            this.endtextBox2.Size = new System.Drawing.Size(50, 21);
            this.endtextBox2.TabIndex = 338;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(381, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 345;
            this.label3.Text = "工程地点";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(492, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 334;
            this.label9.Text = "至";
            // 
            // endzbtzsffsjdateTimePicker1
            // 
            this.endzbtzsffsjdateTimePicker1.Location = new System.Drawing.Point(511, 61);
            this.endzbtzsffsjdateTimePicker1.Name = "endzbtzsffsjdateTimePicker1";
            this.endzbtzsffsjdateTimePicker1.Size = new System.Drawing.Size(109, 21);
            this.endzbtzsffsjdateTimePicker1.TabIndex = 344;
            // 
            // gclxcomboBox1
            // 
            this.gclxcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gclxcomboBox1.FormattingEnabled = true;
            this.gclxcomboBox1.Location = new System.Drawing.Point(253, 31);
            this.gclxcomboBox1.Name = "gclxcomboBox1";
            this.gclxcomboBox1.Size = new System.Drawing.Size(122, 20);
            this.gclxcomboBox1.TabIndex = 346;
            // 
            // xmmctextBox1
            // 
            this.xmmctextBox1.Location = new System.Drawing.Point(71, 31);
            this.xmmctextBox1.Name = "xmmctextBox1";
            this.xmmctextBox1.Size = new System.Drawing.Size(117, 21);
            this.xmmctextBox1.TabIndex = 341;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 335;
            this.label10.Text = "项目名称";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(381, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 337;
            this.label11.Text = "任务类别";
            // 
            // rwlbcomboBox1
            // 
            this.rwlbcomboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rwlbcomboBox1.FormattingEnabled = true;
            this.rwlbcomboBox1.Location = new System.Drawing.Point(440, 31);
            this.rwlbcomboBox1.Name = "rwlbcomboBox1";
            this.rwlbcomboBox1.Size = new System.Drawing.Size(109, 20);
            this.rwlbcomboBox1.TabIndex = 346;
            // 
            // UCZBXMHZFindBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.startzbtzsffsjdateTimePicker1);
            this.Controls.Add(this.rwlbcomboBox1);
            this.Controls.Add(this.gclxcomboBox1);
            this.Controls.Add(this.zbdwtextBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.jsdwtextBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.endzbtzsffsjdateTimePicker1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gcddtextBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.starttextBox1);
            this.Controls.Add(this.xmmctextBox1);
            this.Controls.Add(this.endtextBox2);
            this.Controls.Add(this.label9);
            this.Name = "UCZBXMHZFindBase";
            this.Size = new System.Drawing.Size(870, 92);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.endtextBox2, 0);
            this.Controls.SetChildIndex(this.xmmctextBox1, 0);
            this.Controls.SetChildIndex(this.starttextBox1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.gcddtextBox1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.endzbtzsffsjdateTimePicker1, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.jsdwtextBox1, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.zbdwtextBox1, 0);
            this.Controls.SetChildIndex(this.gclxcomboBox1, 0);
            this.Controls.SetChildIndex(this.rwlbcomboBox1, 0);
            this.Controls.SetChildIndex(this.startzbtzsffsjdateTimePicker1, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
