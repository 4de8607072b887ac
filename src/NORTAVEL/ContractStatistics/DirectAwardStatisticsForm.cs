/*
 * Shows direct-award statistics using the same flow as the other search forms: the hosted
 * DirectAwardStatisticsControl searches, first when InitData calls DoSearch. On OnFoundChanged the
 * form rebinds the grid from scratch, shows the row count and applies column hiding and then
 * header changes for the result table.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 直接发包统计 窗口
    /// </summary>
    public class DirectAwardStatisticsForm : Base.Forms.FormFindBase
    {
        private DirectAwardStatisticsControl uczjfbtj1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DirectAwardStatisticsForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            uczjfbtj1.OnFoundChanged += new JALNENIA.FoundChangedHandler(uczjfbtj1_OnFoundChanged);
        }

        private void uczjfbtj1_OnFoundChanged(object sender, JALNENIA.FoundEventArgs e)
        {
            // Removes columns of any earlier result so only the new table's columns remain.
            dgResult.Columns.Clear();
            dgResult.DataSource = uczjfbtj1.Found;
            // A null Found shows a count of 0 instead of failing on Rows.
            lblResult.Text = string.Format(ICSharpCode.Core.ResourceService.GetString("Global.FoundTitle"),
                uczjfbtj1.Found == null ? 0 : uczjfbtj1.Found.Rows.Count);

            if (uczjfbtj1.Found != null)
            {
                AutoHideColumns(uczjfbtj1.Found.TableName);
            }

            // Follows AutoHideColumns; both steps are skipped when there is no result table.
            if (uczjfbtj1.Found != null)
            {
                ChangeShowHeader(uczjfbtj1.Found.TableName);
            }
        }

        public override void InitData()
        {
            uczjfbtj1.DoSearch();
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
            this.uczjfbtj1 = new DirectAwardStatisticsControl();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.uczjfbtj1);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            // 
            // uczjfbtj1
            // 
            this.uczjfbtj1.CommandId = "";
            this.uczjfbtj1.FindFields = "*";
            this.uczjfbtj1.FindName = "";
            this.uczjfbtj1.Location = new System.Drawing.Point(3, 3);
            this.uczjfbtj1.Name = "uczjfbtj1";
            this.uczjfbtj1.Size = new System.Drawing.Size(870, 80);
            this.uczjfbtj1.TabIndex = 0;
            // 
            // DirectAwardStatisticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "DirectAwardStatisticsForm";
            this.TabText = "直接发包统计";
            this.Text = "直接发包统计";
            this.Title = "直接发包统计";
            this.ToolTipText = "直接发包统计";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
