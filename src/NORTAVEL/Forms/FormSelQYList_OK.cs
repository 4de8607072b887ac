/*
 * A single-choice picker lists companies from the view v_qy_list_ok. The constructor searches once
 * with both boxes empty, so the grid opens with every row. The search button reruns the query with
 * name and number filters combined by and. After the caller closes the picker, GetQYDT returns the
 * data row behind the grid's current row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORTAVEL.SRV;


namespace NORTAVEL.Forms
{
    /// <summary>
    /// 选择企业信息
    /// </summary>
    public class FormSelQYList_OK : Base.Forms.FormSelectOne
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the result of the latest search; each search replaces it, and it is bound to
        /// dgResult.
        /// </summary>
        DataTable dt = new DataTable();
        private Button btnSearch;
        private Label label2;
        private TextBox txtQybh;
        private Label label1;
        private TextBox txtQymc;
        /// <summary>
        /// 单选
        /// </summary>
        public FormSelQYList_OK()
        {
            InitializeComponent();
            // Runs after InitializeComponent because DoSearch reads the text boxes and the grid.
            DoSearch();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQybh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQymc = new System.Windows.Forms.TextBox();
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
            this.pnlFind.Controls.Add(this.label2);
            this.pnlFind.Controls.Add(this.txtQybh);
            this.pnlFind.Controls.Add(this.label1);
            this.pnlFind.Controls.Add(this.txtQymc);
            this.pnlFind.Size = new System.Drawing.Size(610, 62);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 62);
            this.lblResult.Size = new System.Drawing.Size(610, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(510, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(324, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "企业编号";
            // 
            // txtQybh
            // 
            this.txtQybh.Location = new System.Drawing.Point(383, 21);
            this.txtQybh.Name = "txtQybh";
            this.txtQybh.Size = new System.Drawing.Size(100, 21);
            this.txtQybh.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "企业名称";
            // 
            // txtQymc
            // 
            this.txtQymc.Location = new System.Drawing.Point(84, 21);
            this.txtQymc.Name = "txtQymc";
            this.txtQymc.Size = new System.Drawing.Size(225, 21);
            this.txtQymc.TabIndex = 10;
            // 
            // FormSelQYList_OK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 338);
            this.Name = "FormSelQYList_OK";
            this.Text = "企业信息查询";
            this.pnlBottom.ResumeLayout(false);
            this.pnlFind.ResumeLayout(false);
            this.pnlFind.PerformLayout();
            this.ResumeLayout(false);
        }
 
        #endregion
        public override void DoSearch()
        {
            // The constant 1=1 lets each filter be appended with a leading and.
            string sqlQy = "select * from v_qy_list_ok where 1=1 ";

            // The blank check trims the text, but the pattern uses the untrimmed text with quotes
            // doubled; for example, A'B becomes qymc like '%A''B%'.
            if (txtQymc.Text.Trim() != "")
            {
                sqlQy += string.Format(" and qymc like '%{0}%'", txtQymc.Text.Replace("'", "''"));
            }
            if (txtQybh.Text.Trim() != "")
            {
                sqlQy += string.Format(" and qybh like '%{0}%'", txtQybh.Text.Replace("'", "''"));
            }
            dt = CommonSrv.ExecuteQuery(sqlQy);
            dgResult.DataSource = dt;
            #region 标题
            // Headers are set after binding because the grid builds its columns from the returned
            // table; only qybh and qymc stay visible.
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                string Column = dgResult.Columns[i].Name.ToLower();
                switch (Column)
                {
                    case "qybh":
                        dgResult.Columns[i].HeaderText = "企业编号";
                        dgResult.Columns[i].ReadOnly = true;
                        dgResult.Columns[i].Width = 100;
                        break;
                    case "qymc":
                        dgResult.Columns[i].HeaderText = "企业名称";
                        dgResult.Columns[i].ReadOnly = true;
                        dgResult.Columns[i].Width = 300;
                        break;
                    default:
                        dgResult.Columns[i].Visible = false;
                        break;

                }
            }
            #endregion
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }
        /// <summary>
        /// Expects dgResult to have a current row; that row is bound to a DataTable, so its
        /// DataBoundItem is a DataRowView.
        /// </summary>
        public DataRow GetQYDT()
        {
            DataGridView GridView = dgResult as DataGridView;
            DataRow QY_DATA = (GridView.CurrentRow.DataBoundItem as DataRowView).Row;
            return QY_DATA;
        }
    }
}
