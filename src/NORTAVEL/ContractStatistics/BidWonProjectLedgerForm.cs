/*
 * Shows the ledger of won bid projects: the hosted BidWonProjectLedgerControl runs the query,
 * first from InitData, and raises OnFoundChanged with its result. The handler rebinds the grid,
 * writes the row count into the result label and then adjusts visible columns and headers by the
 * result table's name.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Base.Forms;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 招投标中标项目台账 窗口
    /// </summary>
    public class BidWonProjectLedgerForm : Base.Forms.FormFindBase
    {
        private BidWonProjectLedgerControl ucztbzbxmtz;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BidWonProjectLedgerForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            ucztbzbxmtz.OnFoundChanged += new JALNENIA.FoundChangedHandler(ucztbzbxmtz_OnFoundChanged);
        }

        private void ucztbzbxmtz_OnFoundChanged(object sender, JALNENIA.FoundEventArgs e)
        {
            // Clearing first drops columns left from a previous result table before the new one is
            // bound.
            dgResult.Columns.Clear();
            dgResult.DataSource = ucztbzbxmtz.Found;
            // The format string comes from the resource "Global.FoundTitle"; a null result is
            // reported as 0 rows.
            lblResult.Text = string.Format(ICSharpCode.Core.ResourceService.GetString("Global.FoundTitle"),
                ucztbzbxmtz.Found == null ? 0 : ucztbzbxmtz.Found.Rows.Count);

            if (ucztbzbxmtz.Found != null)
            {
                AutoHideColumns(ucztbzbxmtz.Found.TableName);
            }

            // ChangeShowHeader runs after AutoHideColumns, so header changes apply to the columns
            // that the earlier step has already processed.
            if (ucztbzbxmtz.Found != null)
            {
                ChangeShowHeader(ucztbzbxmtz.Found.TableName);
            }
        }

        public override void InitData()
        {
            ucztbzbxmtz.DoSearch();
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
            this.ucztbzbxmtz = new BidWonProjectLedgerControl();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucztbzbxmtz);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            // 
            // ucztbzbxmtz
            // 
            this.ucztbzbxmtz.CommandId = "";
            this.ucztbzbxmtz.FindFields = "*";
            this.ucztbzbxmtz.FindName = "";
            this.ucztbzbxmtz.Location = new System.Drawing.Point(3, 3);
            this.ucztbzbxmtz.Name = "ucztbzbxmtz";
            this.ucztbzbxmtz.Size = new System.Drawing.Size(960, 80);
            this.ucztbzbxmtz.TabIndex = 0;
            // 
            // BidWonProjectLedgerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "BidWonProjectLedgerForm";
            this.TabText = "招投标中标项目台帐";
            this.Text = "招投标中标项目台帐";
            this.Title = "招投标中标项目台帐";
            this.ToolTipText = "招投标中标项目台帐";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
