/*
 * Shows month-by-month bidding statistics: the hosted BiddingStatisticsControl in the find panel
 * runs the query, first when InitData calls DoSearch. When its result changes, the form binds the
 * result table to the grid, hides columns by the table's name and gives every column one fixed
 * width.
 */
using System.Windows.Forms;
using Base.Forms;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 招投标情况逐月对比 窗口
    /// </summary>
    public class BidMonthlyComparisonForm : Base.Forms.FormFindBase
    {
        private BiddingStatisticsControl ucztbqkzydb;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BidMonthlyComparisonForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // string.Format has no placeholders here, so it returns the literal, which is appended
            // to the label text already set rather than replacing it.
            lblResult.Text += string.Format("          单位：个、亿元");

            ucztbqkzydb.OnFoundChanged += new JALNENIA.FoundChangedHandler(ucztbqkzydb_OnFoundChanged);
        }

        /// <summary>
        /// Columns are not cleared before rebinding, and the found-count label is not rewritten.
        /// </summary>
        private void ucztbqkzydb_OnFoundChanged(object sender, JALNENIA.FoundEventArgs e)
        {
            dgResult.DataSource = ucztbqkzydb.Found;
            if (ucztbqkzydb.Found != null)
            {
                AutoHideColumns(ucztbqkzydb.Found.TableName);
            }

            // Runs after binding so that columns generated from the new table also get the width;
            // it runs even when Found is null, over whatever columns the grid still has.
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                dgResult.Columns[i].Width = 138;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucztbqkzydb = new NORTAVEL.ContractStatistics.BiddingStatisticsControl();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucztbqkzydb);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            // 
            // ucztbqkzydb
            // 
            this.ucztbqkzydb.CommandId = "";
            this.ucztbqkzydb.FindFields = "*";
            this.ucztbqkzydb.FindName = "";
            this.ucztbqkzydb.Location = new System.Drawing.Point(3, 3);
            this.ucztbqkzydb.Name = "ucztbqkzydb1";
            this.ucztbqkzydb.Size = new System.Drawing.Size(870, 80);
            this.ucztbqkzydb.TabIndex = 0;
            // 
            // BidMonthlyComparisonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "BidMonthlyComparisonForm";
            this.TabText = "招投标情况逐月对比";
            this.Text = "招投标情况逐月对比";
            this.Title = "招投标情况逐月对比";
            this.ToolTipText = "招投标情况逐月对比";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public override void InitData()
        {
            ucztbqkzydb.DoSearch();
        }

    }
}
