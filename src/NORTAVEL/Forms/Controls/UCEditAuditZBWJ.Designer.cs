namespace NORTAVEL.Forms.Controls
{
    partial class UCEditAuditZBWJ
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
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.ucKbs = new LZTools.Forms.UCDataComboBox();
            this.ucKbrq = new LZTools.Forms.UCDataDateTime();
            this.ucKbsj = new LZTools.Forms.UCDataItem();
            this.gbClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.ucKbs);
            this.gbClient.Controls.Add(this.ucKbrq);
            this.gbClient.Controls.Add(this.ucKbsj);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(265, 108);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            // 
            // ucKbs
            // 
            this.ucKbs.AutoValidated = true;
            this.ucKbs.DataSource = null;
            this.ucKbs.DefaultText = "";
            this.ucKbs.Empty = false;
            this.ucKbs.IsValid = false;
            this.ucKbs.LabelText = "开 标 室";
            this.ucKbs.LabelWidth = 54;
            this.ucKbs.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbs.Location = new System.Drawing.Point(6, 20);
            this.ucKbs.Name = "ucKbs";
            this.ucKbs.Need = true;
            this.ucKbs.ReadOnly = false;
            this.ucKbs.RegexMessage = "开标室输入无效，请重新输入！\r\n长度在100内！";
            this.ucKbs.RegexText = "^[\\s\\S]{1,100}$";
            this.ucKbs.Size = new System.Drawing.Size(205, 21);
            this.ucKbs.TabIndex = 13;
            this.ucKbs.Value = "";
            // 
            // ucKbrq
            // 
            this.ucKbrq.AutoValidated = true;
            this.ucKbrq.DataSource = null;
            this.ucKbrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.NoDefault;
            this.ucKbrq.DefaultText = "";
            this.ucKbrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucKbrq.Empty = true;
            this.ucKbrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucKbrq.IsValid = false;
            this.ucKbrq.LabelText = "开标日期";
            this.ucKbrq.LabelWidth = 54;
            this.ucKbrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbrq.Location = new System.Drawing.Point(6, 74);
            this.ucKbrq.Name = "ucKbrq";
            this.ucKbrq.Need = true;
            this.ucKbrq.ReadOnly = false;
            this.ucKbrq.RegexMessage = "开标日期输入无效，请重新输入！";
            this.ucKbrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucKbrq.Size = new System.Drawing.Size(205, 21);
            this.ucKbrq.TabIndex = 14;
            this.ucKbrq.Value = "1900-01-01 05:10:24";
            // 
            // ucKbsj
            // 
            this.ucKbsj.AutoValidated = true;
            this.ucKbsj.DataSource = null;
            this.ucKbsj.DefaultText = "";
            this.ucKbsj.Empty = false;
            this.ucKbsj.IsValid = false;
            this.ucKbsj.LabelText = "开标时间";
            this.ucKbsj.LabelWidth = 54;
            this.ucKbsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucKbsj.Location = new System.Drawing.Point(6, 47);
            this.ucKbsj.Name = "ucKbsj";
            this.ucKbsj.Need = true;
            this.ucKbsj.ReadOnly = false;
            this.ucKbsj.RegexMessage = "开标时间输入无效，请重新输入！\r\n长度在50内！";
            this.ucKbsj.RegexText = "^([0-1]?[0-9]|2[0-3]):([0-5][0-9])$|^([0-1]?[0-9]|2[0-3]):([0-5][0-9]):([0-5][0-9])" +
                "$";
            this.ucKbsj.Size = new System.Drawing.Size(205, 21);
            this.ucKbsj.TabIndex = 15;
            this.ucKbsj.Value = "";
            // 
            // UCEditAuditZBWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditAuditZBWJ";
            this.Size = new System.Drawing.Size(265, 108);
            this.gbClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbClient;
        private LZTools.Forms.UCDataComboBox ucKbs;
        private LZTools.Forms.UCDataDateTime ucKbrq;
        private LZTools.Forms.UCDataItem ucKbsj;

    }
}
