/*
 * Dialog for picking one row from the v_selXmjlInfo view, limited to state 1 and to one qybh, and
 * optionally narrowed by the name typed into txtxmjlxm. Both constructors run DoSearch at once, so
 * the qybh constructor sets Qybh before searching, while the parameterless one searches with qybh
 * = ''. The caller reads the chosen row through GetQYDT.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.Sql;
using Base.Forms;
using LZTools;
using LZDAO;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 选择监理企业人员信息
    /// </summary>
    public partial class FormSelXmjlInfo : FormSelectOne
    {
        private string qybh;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtxmjlxm;

        public FormSelXmjlInfo()
        {
            InitializeComponent();
            DoSearch();
        } 
        public FormSelXmjlInfo(string qybh) {
            InitializeComponent();
            this.Qybh = qybh;
            DoSearch();
        }
        public string Qybh
        {
            get { return qybh; }
            set { qybh = value; }
        }
        /// <summary>
        /// Replaced on each DoSearch by the new query result, which is then bound to dgResult.
        /// </summary>
        DataTable dt = new DataTable();
        public override void DoSearch()
        {
            string sql = "select * from v_selXmjlInfo where state=1 ";
            if (txtxmjlxm.Text.Trim() != "")
            {
                // Single quotes in the typed name are doubled before going into the LIKE pattern,
                // e.g. O'Neil gives like '%O''Neil%'.
                sql += string.Format(" and xmjlxm like '%{0}%'", txtxmjlxm.Text.Replace("'", "''"));
            }
            // A null Qybh is treated as empty, so the filter becomes qybh = ''.
            sql += string.Format("and qybh = '{0}'", (Qybh ?? "").Replace("'", "''"));
            dt = CommonSrv.ExecuteQuery(sql);
            this.dgResult.DataSource = dt;
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                // Only the xmjlxm and qybh columns stay visible, read-only and 200 wide; every
                // other column from the view is hidden.
                switch (dgResult.Columns[i].Name.ToLower())
                {
                    case "xmjlxm":
                        dgResult.Columns[i].HeaderText = "项目经理姓名";
                        this.dgResult.Columns[i].ReadOnly = true;
                        this.dgResult.Columns[i].Width = 200;
                        break;
                    case "qybh":
                        dgResult.Columns[i].HeaderText = "企业编号";
                        this.dgResult.Columns[i].ReadOnly = true;
                        this.dgResult.Columns[i].Width = 200;
                        break;
                    default:
                        dgResult.Columns[i].Visible = false;
                        break;
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }
        public DataRow GetQYDT()
        {
            // Needs a current row in dgResult; when there is none, CurrentRow is null and this
            // line throws.
            DataRow dr = (dgResult.CurrentRow.DataBoundItem as DataRowView).Row;
            return dr;
        }
        private System.ComponentModel.IContainer components = null;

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
            this.btnSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtxmjlxm = new System.Windows.Forms.TextBox();
            this.pnlBottom.SuspendLayout();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 290);
            this.pnlBottom.Size = new System.Drawing.Size(610, 48);
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.btnSearch);
            this.pnlFind.Controls.Add(this.label1);
            this.pnlFind.Controls.Add(this.txtxmjlxm);
            this.pnlFind.Size = new System.Drawing.Size(610, 62);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 62);
            this.lblResult.Size = new System.Drawing.Size(610, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(460, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "项目经理姓名";
            // 
            // txtxmjlxm
            // 
            this.txtxmjlxm.Location = new System.Drawing.Point(154, 21);
            this.txtxmjlxm.Name = "txtxmjlxm";
            this.txtxmjlxm.Size = new System.Drawing.Size(225, 21);
            this.txtxmjlxm.TabIndex = 10;
            // 
            // FormSelXmjlInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 338);
            this.Name = "FormSelXmInfo";
            this.Text = "企业信息查询";
            this.pnlBottom.ResumeLayout(false);
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
