namespace NORTAVEL.ContractStatistics
{
    partial class UCFindZbxmZghsTj
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBeginTime = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.ucEndTime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(621, 6);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(540, 6);
            this.btnFind.Text = "统计(&F)";
            // 
            // ucBeginTime
            // 
            this.ucBeginTime.Location = new System.Drawing.Point(75, 18);
            this.ucBeginTime.Name = "ucBeginTime";
            this.ucBeginTime.Size = new System.Drawing.Size(112, 21);
            this.ucBeginTime.TabIndex = 331;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(16, 22);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(53, 12);
            this.startLabel.TabIndex = 334;
            this.startLabel.Text = "起始日期";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(204, 22);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(53, 12);
            this.endLabel.TabIndex = 336;
            this.endLabel.Text = "结束日期";
            // 
            // ucEndTime
            // 
            this.ucEndTime.Location = new System.Drawing.Point(263, 18);
            this.ucEndTime.Name = "ucEndTime";
            this.ucEndTime.Size = new System.Drawing.Size(110, 21);
            this.ucEndTime.TabIndex = 332;
            // 
            // UCFindKbtjAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBeginTime);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.ucEndTime);
            this.Name = "UCFindKbtjAll";
            this.Size = new System.Drawing.Size(870, 54);
            this.Controls.SetChildIndex(this.chkPage, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucEndTime, 0);
            this.Controls.SetChildIndex(this.endLabel, 0);
            this.Controls.SetChildIndex(this.startLabel, 0);
            this.Controls.SetChildIndex(this.ucBeginTime, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DateTimePicker ucBeginTime;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker ucEndTime;
    }
}
