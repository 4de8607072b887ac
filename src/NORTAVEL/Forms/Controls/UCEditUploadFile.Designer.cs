namespace NORTAVEL.Forms.Controls
{
    partial class UCEditUploadFile
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        public LZTools.Forms.UCDataItem ucWjmc;
        public LZTools.Forms.UCDataItem ucWjdz;
        private LZTools.Forms.UCDataDateTime ucCreateDataTime;
        private LZTools.Forms.UCDataItem ucCreateUser;
        private LZTools.Forms.UCDataDateTime ucLastUpdateDateTime;
        private LZTools.Forms.UCDataItem ucLastUpdateUser;
        private LZTools.Forms.UCDataItem ucFileType;

        new public System.Windows.Forms.Panel gbClient;
        private System.Windows.Forms.Button btnLookFile;
        private System.Windows.Forms.Button btnBrowseFile;
        private System.Windows.Forms.Label lblmessage;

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
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucWjmc = new LZTools.Forms.UCDataItem();
            this.ucWjdz = new LZTools.Forms.UCDataItem();
            this.ucCreateDataTime = new LZTools.Forms.UCDataDateTime();
            this.ucCreateUser = new LZTools.Forms.UCDataItem();
            this.ucLastUpdateDateTime = new LZTools.Forms.UCDataDateTime();
            this.ucLastUpdateUser = new LZTools.Forms.UCDataItem();
            this.gbClient = new System.Windows.Forms.Panel();
            this.ucFileType = new LZTools.Forms.UCDataItem();
            this.lblmessage = new System.Windows.Forms.Label();
            this.btnLookFile = new System.Windows.Forms.Button();
            this.btnBrowseFile = new System.Windows.Forms.Button();
            this.gbClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = false;
            this.ucBjbh.IsValid = false;
            this.ucBjbh.LabelText = "bjbh";
            this.ucBjbh.LabelWidth = 30;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBjbh.Location = new System.Drawing.Point(36, 123);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "bjbh输入无效，请重新输入！\r\n长度在100内！";
            this.ucBjbh.RegexText = @"^[\s\S]{0,100}$";
            this.ucBjbh.Size = new System.Drawing.Size(178, 21);
            this.ucBjbh.TabIndex = 1;
            this.ucBjbh.Value = "";
            this.ucBjbh.Visible = false;
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "ggbh";
            this.ucGgbh.LabelWidth = 30;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGgbh.Location = new System.Drawing.Point(210, 123);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "ggbh输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = @"^[\s\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(178, 21);
            this.ucGgbh.TabIndex = 2;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "bdbh";
            this.ucBdbh.LabelWidth = 30;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBdbh.Location = new System.Drawing.Point(210, 96);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "bdbh输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = @"^[\s\S]{0,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(178, 21);
            this.ucBdbh.TabIndex = 3;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucWjmc
            // 
            this.ucWjmc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucWjmc.AutoValidated = true;
            this.ucWjmc.DataSource = null;
            this.ucWjmc.DefaultText = "";
            this.ucWjmc.Empty = false;
            this.ucWjmc.IsValid = false;
            this.ucWjmc.LabelText = "文件名称";
            this.ucWjmc.LabelWidth = 54;
            this.ucWjmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjmc.Location = new System.Drawing.Point(6, 7);
            this.ucWjmc.Name = "ucWjmc";
            this.ucWjmc.Need = false;
            this.ucWjmc.ReadOnly = false;
            this.ucWjmc.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucWjmc.RegexText = @"^[\s\S]{0,100}$";
            this.ucWjmc.Size = new System.Drawing.Size(310, 23);
            this.ucWjmc.TabIndex = 4;
            this.ucWjmc.Value = "";
            // 
            // ucWjdz
            // 
            this.ucWjdz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucWjdz.AutoValidated = true;
            this.ucWjdz.DataSource = null;
            this.ucWjdz.DefaultText = "";
            this.ucWjdz.Empty = false;
            this.ucWjdz.Enabled = false;
            this.ucWjdz.IsValid = false;
            this.ucWjdz.LabelText = "文件地址";
            this.ucWjdz.LabelWidth = 54;
            this.ucWjdz.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWjdz.Location = new System.Drawing.Point(6, 34);
            this.ucWjdz.Name = "ucWjdz";
            this.ucWjdz.Need = true;
            this.ucWjdz.ReadOnly = false;
            this.ucWjdz.RegexMessage = "文件地址不能为空，请上传文件！\r\n长度在100内！";
            this.ucWjdz.RegexText = @"^[\s\S]{1,100}$";
            this.ucWjdz.Size = new System.Drawing.Size(320, 23);
            this.ucWjdz.TabIndex = 5;
            this.ucWjdz.Value = "";
            // 
            // ucCreateDataTime
            // 
            this.ucCreateDataTime.AutoValidated = true;
            this.ucCreateDataTime.DataSource = null;
            this.ucCreateDataTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucCreateDataTime.DefaultText = "";
            this.ucCreateDataTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucCreateDataTime.Empty = true;
            this.ucCreateDataTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreateDataTime.IsValid = false;
            this.ucCreateDataTime.LabelText = "createDataTime";
            this.ucCreateDataTime.LabelWidth = 90;
            this.ucCreateDataTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateDataTime.Location = new System.Drawing.Point(36, 96);
            this.ucCreateDataTime.Name = "ucCreateDataTime";
            this.ucCreateDataTime.Need = false;
            this.ucCreateDataTime.ReadOnly = false;
            this.ucCreateDataTime.RegexMessage = "createDataTime输入无效，请重新输入！";
            this.ucCreateDataTime.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucCreateDataTime.Size = new System.Drawing.Size(178, 21);
            this.ucCreateDataTime.TabIndex = 6;
            this.ucCreateDataTime.Value = "1900-01-01 09:10:25";
            this.ucCreateDataTime.Visible = false;
            // 
            // ucCreateUser
            // 
            this.ucCreateUser.AutoValidated = true;
            this.ucCreateUser.DataSource = null;
            this.ucCreateUser.DefaultText = "";
            this.ucCreateUser.Empty = false;
            this.ucCreateUser.IsValid = false;
            this.ucCreateUser.LabelText = "createUser";
            this.ucCreateUser.LabelWidth = 66;
            this.ucCreateUser.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateUser.Location = new System.Drawing.Point(417, 110);
            this.ucCreateUser.Name = "ucCreateUser";
            this.ucCreateUser.Need = false;
            this.ucCreateUser.ReadOnly = false;
            this.ucCreateUser.RegexMessage = "createUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreateUser.RegexText = @"^[\s\S]{0,100}$";
            this.ucCreateUser.Size = new System.Drawing.Size(178, 21);
            this.ucCreateUser.TabIndex = 7;
            this.ucCreateUser.Value = "";
            this.ucCreateUser.Visible = false;
            // 
            // ucLastUpdateDateTime
            // 
            this.ucLastUpdateDateTime.AutoValidated = true;
            this.ucLastUpdateDateTime.DataSource = null;
            this.ucLastUpdateDateTime.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucLastUpdateDateTime.DefaultText = "";
            this.ucLastUpdateDateTime.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucLastUpdateDateTime.Empty = true;
            this.ucLastUpdateDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucLastUpdateDateTime.IsValid = false;
            this.ucLastUpdateDateTime.LabelText = "lastUpdateDateTime";
            this.ucLastUpdateDateTime.LabelWidth = 114;
            this.ucLastUpdateDateTime.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateDateTime.Location = new System.Drawing.Point(417, 126);
            this.ucLastUpdateDateTime.Name = "ucLastUpdateDateTime";
            this.ucLastUpdateDateTime.Need = false;
            this.ucLastUpdateDateTime.ReadOnly = false;
            this.ucLastUpdateDateTime.RegexMessage = "lastUpdateDateTime输入无效，请重新输入！";
            this.ucLastUpdateDateTime.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucLastUpdateDateTime.Size = new System.Drawing.Size(178, 21);
            this.ucLastUpdateDateTime.TabIndex = 8;
            this.ucLastUpdateDateTime.Value = "1900-01-01 09:10:25";
            this.ucLastUpdateDateTime.Visible = false;
            // 
            // ucLastUpdateUser
            // 
            this.ucLastUpdateUser.AutoValidated = true;
            this.ucLastUpdateUser.DataSource = null;
            this.ucLastUpdateUser.DefaultText = "";
            this.ucLastUpdateUser.Empty = false;
            this.ucLastUpdateUser.IsValid = false;
            this.ucLastUpdateUser.LabelText = "lastUpdateUser";
            this.ucLastUpdateUser.LabelWidth = 90;
            this.ucLastUpdateUser.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucLastUpdateUser.Location = new System.Drawing.Point(400, 83);
            this.ucLastUpdateUser.Name = "ucLastUpdateUser";
            this.ucLastUpdateUser.Need = false;
            this.ucLastUpdateUser.ReadOnly = false;
            this.ucLastUpdateUser.RegexMessage = "lastUpdateUser输入无效，请重新输入！\r\n长度在100内！";
            this.ucLastUpdateUser.RegexText = @"^[\s\S]{0,100}$";
            this.ucLastUpdateUser.Size = new System.Drawing.Size(178, 21);
            this.ucLastUpdateUser.TabIndex = 9;
            this.ucLastUpdateUser.Value = "";
            this.ucLastUpdateUser.Visible = false;
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.ucFileType);
            this.gbClient.Controls.Add(this.lblmessage);
            this.gbClient.Controls.Add(this.btnLookFile);
            this.gbClient.Controls.Add(this.btnBrowseFile);
            this.gbClient.Controls.Add(this.ucBjbh);
            this.gbClient.Controls.Add(this.ucGgbh);
            this.gbClient.Controls.Add(this.ucBdbh);
            this.gbClient.Controls.Add(this.ucWjmc);
            this.gbClient.Controls.Add(this.ucWjdz);
            this.gbClient.Controls.Add(this.ucCreateDataTime);
            this.gbClient.Controls.Add(this.ucCreateUser);
            this.gbClient.Controls.Add(this.ucLastUpdateDateTime);
            this.gbClient.Controls.Add(this.ucLastUpdateUser);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(426, 79);
            this.gbClient.TabIndex = 9;
            this.gbClient.Text = "上传文件";
            // 
            // ucFileType
            // 
            this.ucFileType.AutoValidated = true;
            this.ucFileType.DataSource = null;
            this.ucFileType.DefaultText = "";
            this.ucFileType.Empty = false;
            this.ucFileType.IsValid = false;
            this.ucFileType.LabelText = "bjbh";
            this.ucFileType.LabelWidth = 30;
            this.ucFileType.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFileType.Location = new System.Drawing.Point(124, 96);
            this.ucFileType.Name = "ucFileType";
            this.ucFileType.Need = false;
            this.ucFileType.ReadOnly = false;
            this.ucFileType.RegexMessage = "文件类型输入无效，请重新输入！\r\n长度在100内！";
            this.ucFileType.RegexText = @"^[\s\S]{0,50}$";
            this.ucFileType.Size = new System.Drawing.Size(178, 21);
            this.ucFileType.TabIndex = 114;
            this.ucFileType.Value = "";
            this.ucFileType.Visible = false;
            // 
            // lblmessage
            // 
            this.lblmessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblmessage.AutoSize = true;
            this.lblmessage.Enabled = false;
            this.lblmessage.Location = new System.Drawing.Point(60, 58);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(191, 12);
            this.lblmessage.TabIndex = 113;
            this.lblmessage.Text = "文件地址只能选择,不能直接输入。";
            // 
            // btnLookFile
            // 
            this.btnLookFile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnLookFile.Location = new System.Drawing.Point(334, 8);
            this.btnLookFile.Name = "btnLookFile";
            this.btnLookFile.Size = new System.Drawing.Size(64, 23);
            this.btnLookFile.TabIndex = 112;
            this.btnLookFile.Text = "查看文件";
            this.btnLookFile.UseVisualStyleBackColor = true;
            this.btnLookFile.Click += new System.EventHandler(this.btnLookFile_Click);
            // 
            // btnBrowseFile
            // 
            this.btnBrowseFile.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowseFile.Location = new System.Drawing.Point(334, 37);
            this.btnBrowseFile.Name = "btnBrowseFile";
            this.btnBrowseFile.Size = new System.Drawing.Size(64, 23);
            this.btnBrowseFile.TabIndex = 111;
            this.btnBrowseFile.Text = " 浏览...";
            this.btnBrowseFile.UseVisualStyleBackColor = true;
            this.btnBrowseFile.Click += new System.EventHandler(this.btnBrowseFile_Click);
            // 
            // UCEditUploadFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditUploadFile";
            this.Size = new System.Drawing.Size(426, 79);
            this.gbClient.ResumeLayout(false);
            this.gbClient.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
