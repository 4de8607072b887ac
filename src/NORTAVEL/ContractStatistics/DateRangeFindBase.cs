/*
 * Base panel with begin and end date pickers beside the find and export buttons taken from
 * UCFindBase, whose page checkbox it hides. The pickers are protected so that subclasses can set
 * their defaults and read them when building date filters.
 */
namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 按起止日期查询的统计面板：起始日期、结束日期和查询、导出按钮
    /// </summary>
    public class DateRangeFindBase : Base.Forms.UCFindBase
    {
        protected System.Windows.Forms.DateTimePicker ucBeginTime;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        protected System.Windows.Forms.DateTimePicker ucEndTime;
        private System.ComponentModel.IContainer components = null;

        public DateRangeFindBase()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.ucBeginTime = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.ucEndTime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(420, 15);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(501, 15);
            // 
            // chkPage
            // 
            this.chkPage.Location = new System.Drawing.Point(582, 17);
            this.chkPage.Visible = false;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(8, 20);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(53, 12);
            this.startLabel.Text = "起始日期";
            // 
            // ucBeginTime
            // 
            this.ucBeginTime.Location = new System.Drawing.Point(67, 16);
            this.ucBeginTime.Name = "ucBeginTime";
            this.ucBeginTime.Size = new System.Drawing.Size(123, 21);
            this.ucBeginTime.TabIndex = 1;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(204, 20);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(53, 12);
            this.endLabel.Text = "结束日期";
            // 
            // ucEndTime
            // 
            this.ucEndTime.Location = new System.Drawing.Point(263, 16);
            this.ucEndTime.Name = "ucEndTime";
            this.ucEndTime.Size = new System.Drawing.Size(123, 21);
            this.ucEndTime.TabIndex = 2;
            // 
            // DateRangeFindBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBeginTime);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.ucEndTime);
            this.Name = "DateRangeFindBase";
            this.Size = new System.Drawing.Size(870, 54);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
