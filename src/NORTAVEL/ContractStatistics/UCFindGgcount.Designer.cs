namespace NORTAVEL.ContractStatistics
{
    partial class UCFindGgcount
    {
        private System.Windows.Forms.DateTimePicker ucBeginTime;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker ucEndTime;
        private LZTools.Forms.UCDataComboBox ucFbfs;
        private LZTools.Forms.UCDataComboBox ucScfs;

        #region 组件设计器生成的代码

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
            this.ucBeginTime = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.ucEndTime = new System.Windows.Forms.DateTimePicker();
            this.ucFbfs = new LZTools.Forms.UCDataComboBox();
            this.ucScfs = new LZTools.Forms.UCDataComboBox();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(696, 7);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(615, 7);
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
            // ucFbfs
            // 
            this.ucFbfs.AutoValidated = true;
            this.ucFbfs.DataName = "";
            this.ucFbfs.DataSource = null;
            this.ucFbfs.DefaultText = "";
            this.ucFbfs.DisplayMember = "";
            this.ucFbfs.Empty = false;
            this.ucFbfs.IsValid = false;
            this.ucFbfs.LabelText = "发包方式";
            this.ucFbfs.LabelWidth = 59;
            this.ucFbfs.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucFbfs.Location = new System.Drawing.Point(18, 54);
            this.ucFbfs.Name = "ucFbfs";
            this.ucFbfs.Need = false;
            this.ucFbfs.ReadOnly = false;
            this.ucFbfs.RegexMessage = "发包方式输入无效，请重新输入！\r\n长度在50内！";
            this.ucFbfs.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFbfs.SelectedIndex = -1;
            this.ucFbfs.SelectedValue = null;
            this.ucFbfs.Size = new System.Drawing.Size(169, 21);
            this.ucFbfs.TabIndex = 338;
            this.ucFbfs.Value = "";
            this.ucFbfs.ValueMember = "";
            this.ucFbfs.SelectedIndexChanged += new System.EventHandler(this.ucFbfs_SelectedIndexChanged);
            // 
            // ucScfs
            // 
            this.ucScfs.AutoValidated = true;
            this.ucScfs.DataName = "";
            this.ucScfs.DataSource = null;
            this.ucScfs.DefaultText = "";
            this.ucScfs.DisplayMember = "";
            this.ucScfs.Empty = false;
            this.ucScfs.Enabled = false;
            this.ucScfs.IsValid = false;
            this.ucScfs.Items.AddRange(new object[] {
            "",
            "资格后审",
            "资格预审"});
            this.ucScfs.LabelText = "审查方式";
            this.ucScfs.LabelWidth = 59;
            this.ucScfs.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucScfs.Location = new System.Drawing.Point(204, 54);
            this.ucScfs.Name = "ucScfs";
            this.ucScfs.Need = false;
            this.ucScfs.ReadOnly = false;
            this.ucScfs.RegexMessage = "审查方式输入无效，请重新输入！\r\n长度在50内！";
            this.ucScfs.RegexText = "^[\\s\\S]{0,50}$";
            this.ucScfs.SelectedIndex = -1;
            this.ucScfs.SelectedValue = null;
            this.ucScfs.Size = new System.Drawing.Size(169, 21);
            this.ucScfs.TabIndex = 339;
            this.ucScfs.Value = "";
            this.ucScfs.ValueMember = "";
            // 
            // UCFindGgcount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucScfs);
            this.Controls.Add(this.ucFbfs);
            this.Controls.Add(this.ucBeginTime);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.ucEndTime);
            this.Name = "UCFindGgcount";
            this.Size = new System.Drawing.Size(870, 88);
            this.Controls.SetChildIndex(this.chkPage, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucEndTime, 0);
            this.Controls.SetChildIndex(this.endLabel, 0);
            this.Controls.SetChildIndex(this.startLabel, 0);
            this.Controls.SetChildIndex(this.ucBeginTime, 0);
            this.Controls.SetChildIndex(this.ucFbfs, 0);
            this.Controls.SetChildIndex(this.ucScfs, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
