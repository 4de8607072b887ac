/*
 * Window that hosts UCFindBackHistory on the view v_backhistory_list. It registers the panel as
 * UCFind and sends the panel's found changes to DoOnFoundChanged.
 */
using JALNENIA;
using NORTAVEL.Forms;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 退回情况统计 窗口
    /// </summary>
    public class FormFindBackHistory : Base.Forms.FormFindBase
    {
        private UCFindBackHistory ucFindBackHistory1;
        private System.ComponentModel.IContainer components = null;

        public FormFindBackHistory()
        {
            InitializeComponent();
            this.UCFind = ucFindBackHistory1;
            ucFindBackHistory1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);
        }

        /// <summary>
        /// 面板先绑定问题等级和本月的起止日期，再查询
        /// </summary>
        public override void InitData()
        {
            // If the order is swapped, the base query runs before the panel has bound its filters.
            ucFindBackHistory1.InitData();
            base.InitData();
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
            this.ucFindBackHistory1 = new UCFindBackHistory();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindBackHistory1);
            this.pnlFind.Size = new System.Drawing.Size(808, 108);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 112);
            // 
            // ucFindBackHistory1
            // 
            this.ucFindBackHistory1.CommandId = "";
            this.ucFindBackHistory1.FindFields = "*";
            this.ucFindBackHistory1.FindName = "v_backhistory_list";
            this.ucFindBackHistory1.Location = new System.Drawing.Point(3, 3);
            this.ucFindBackHistory1.Name = "ucFindBackHistory1";
            this.ucFindBackHistory1.Size = new System.Drawing.Size(870, 105);
            this.ucFindBackHistory1.TabIndex = 0;
            // 
            // FormFindBackHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "FormFindBackHistory";
            this.TabText = "退回情况统计";
            this.Text = "退回情况统计";
            this.Title = "退回情况统计";
            this.ToolTipText = "退回情况统计";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
