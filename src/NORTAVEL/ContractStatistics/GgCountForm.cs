/*
 * Shows statistics of published announcements: UCFindGgcount in the find panel runs the query,
 * first from InitData, and on OnFoundChanged the grid is rebound and columns are hidden according
 * to the result table's name.
 */
using System.Windows.Forms;
using Base.Forms;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 已发公告统计 窗口
    /// </summary>
    public class GgCountForm : Base.Forms.FormFindBase
    {
        private UCFindGgcount ucFindGgCount1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public GgCountForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            ucFindGgCount1.OnFoundChanged += new JALNENIA.FoundChangedHandler(ucFindGgCount1_OnFoundChanged);
        }

        /// <summary>
        /// Unlike the ledger forms, this neither clears existing columns nor updates the result
        /// label.
        /// </summary>
        private void ucFindGgCount1_OnFoundChanged(object sender, JALNENIA.FoundEventArgs e)
        {
            dgResult.DataSource = ucFindGgCount1.Found;
            if (ucFindGgCount1.Found != null)
            {
                AutoHideColumns(ucFindGgCount1.Found.TableName);
            }

        }

        public override void InitData()
        {
            ucFindGgCount1.DoSearch();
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
            this.ucFindGgCount1 = new NORTAVEL.ContractStatistics.UCFindGgcount();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindGgCount1);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            // 
            // ucFindGgCount1
            // 
            this.ucFindGgCount1.CommandId = "";
            this.ucFindGgCount1.FindFields = "*";
            this.ucFindGgCount1.FindName = "";
            this.ucFindGgCount1.Location = new System.Drawing.Point(0, 3);
            this.ucFindGgCount1.Name = "ucFindGgCount1";
            this.ucFindGgCount1.Size = new System.Drawing.Size(960, 96);
            this.ucFindGgCount1.TabIndex = 0;
            // 
            // GgCountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "DLJGYJJFForm";
            this.TabText = "已发公告统计";
            this.Text = "已发公告统计";
            this.Title = "已发公告统计";
            this.ToolTipText = "已发公告统计";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
