namespace BL_ZBTB.Forms.Controls
{
    partial class UCEditFBFA
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucJsdw = new LZTools.Forms.UCDataItem();
            this.ucLxr = new LZTools.Forms.UCDataItem();
            this.ucLxdh = new LZTools.Forms.UCDataItem();
            this.ucFzr = new LZTools.Forms.UCDataItem();
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.gbClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = false;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.Location = new System.Drawing.Point(20, 23);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(178, 21);
            this.ucBjbh.TabIndex = 1;
            this.ucBjbh.Value = "";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.Location = new System.Drawing.Point(210, 23);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(178, 21);
            this.ucXmmc.TabIndex = 2;
            this.ucXmmc.Value = "";
            // 
            // ucJsdw
            // 
            this.ucJsdw.AutoValidated = true;
            this.ucJsdw.DataSource = null;
            this.ucJsdw.DefaultText = "";
            this.ucJsdw.Empty = false;
            this.ucJsdw.LabelText = "建设单位";
            this.ucJsdw.LabelWidth = 54;
            this.ucJsdw.Location = new System.Drawing.Point(400, 23);
            this.ucJsdw.Name = "ucJsdw";
            this.ucJsdw.Need = false;
            this.ucJsdw.ReadOnly = false;
            this.ucJsdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucJsdw.RegexText = "^[\\s\\S]{0,50}$";
            this.ucJsdw.Size = new System.Drawing.Size(178, 21);
            this.ucJsdw.TabIndex = 3;
            this.ucJsdw.Value = "";
            // 
            // ucLxr
            // 
            this.ucLxr.AutoValidated = true;
            this.ucLxr.DataSource = null;
            this.ucLxr.DefaultText = "";
            this.ucLxr.Empty = false;
            this.ucLxr.LabelText = "联系人";
            this.ucLxr.LabelWidth = 42;
            this.ucLxr.Location = new System.Drawing.Point(20, 53);
            this.ucLxr.Name = "ucLxr";
            this.ucLxr.Need = false;
            this.ucLxr.ReadOnly = false;
            this.ucLxr.RegexMessage = "联系人输入无效，请重新输入！\r\n长度在50内！";
            this.ucLxr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucLxr.Size = new System.Drawing.Size(178, 21);
            this.ucLxr.TabIndex = 4;
            this.ucLxr.Value = "";
            // 
            // ucLxdh
            // 
            this.ucLxdh.AutoValidated = true;
            this.ucLxdh.DataSource = null;
            this.ucLxdh.DefaultText = "";
            this.ucLxdh.Empty = false;
            this.ucLxdh.LabelText = "联系电话";
            this.ucLxdh.LabelWidth = 54;
            this.ucLxdh.Location = new System.Drawing.Point(210, 53);
            this.ucLxdh.Name = "ucLxdh";
            this.ucLxdh.Need = false;
            this.ucLxdh.ReadOnly = false;
            this.ucLxdh.RegexMessage = "联系电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucLxdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucLxdh.Size = new System.Drawing.Size(178, 21);
            this.ucLxdh.TabIndex = 5;
            this.ucLxdh.Value = "";
            // 
            // ucFzr
            // 
            this.ucFzr.AutoValidated = true;
            this.ucFzr.DataSource = null;
            this.ucFzr.DefaultText = "";
            this.ucFzr.Empty = false;
            this.ucFzr.LabelText = "负责人";
            this.ucFzr.LabelWidth = 42;
            this.ucFzr.Location = new System.Drawing.Point(400, 53);
            this.ucFzr.Name = "ucFzr";
            this.ucFzr.Need = false;
            this.ucFzr.ReadOnly = false;
            this.ucFzr.RegexMessage = "负责人输入无效，请重新输入！\r\n长度在50内！";
            this.ucFzr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFzr.Size = new System.Drawing.Size(178, 21);
            this.ucFzr.TabIndex = 6;
            this.ucFzr.Value = "";
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.ucBjbh);
            this.gbClient.Controls.Add(this.ucXmmc);
            this.gbClient.Controls.Add(this.ucJsdw);
            this.gbClient.Controls.Add(this.ucLxr);
            this.gbClient.Controls.Add(this.ucLxdh);
            this.gbClient.Controls.Add(this.ucFzr);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(595, 120);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "发包方案基本信息";
            // 
            // UCEditFBFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditFBFA";
            this.Size = new System.Drawing.Size(595, 120);
            this.gbClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucXmmc;
        private LZTools.Forms.UCDataItem ucJsdw;
        private LZTools.Forms.UCDataItem ucLxr;
        private LZTools.Forms.UCDataItem ucLxdh;
        private LZTools.Forms.UCDataItem ucFzr;
        private System.Windows.Forms.GroupBox gbClient;
    }
}
