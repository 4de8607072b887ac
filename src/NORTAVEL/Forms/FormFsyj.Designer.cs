namespace NORTAVEL.Forms
{
    partial class FormFsyj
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucCjsj = new LZTools.Forms.UCDataItem();
            this.ucCjr = new LZTools.Forms.UCDataItem();
            this.ucYjlx = new LZTools.Forms.UCDataItem();
            this.ucTk = new LZTools.Forms.UCDataItem();
            this.ucYm = new LZTools.Forms.UCDataItem();
            this.ucId = new LZTools.Forms.UCDataItem();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCel = new System.Windows.Forms.Button();
            this.lbczwt = new System.Windows.Forms.Label();
            this.ucCzwt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号:";
            this.ucBdbh.LabelWidth = 60;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBdbh.Location = new System.Drawing.Point(113, 10);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(131, 21);
            this.ucBdbh.TabIndex = 24;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号:";
            this.ucGgbh.LabelWidth = 60;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGgbh.Location = new System.Drawing.Point(126, 10);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(151, 21);
            this.ucGgbh.TabIndex = 23;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // ucCjsj
            // 
            this.ucCjsj.AutoValidated = true;
            this.ucCjsj.DataSource = null;
            this.ucCjsj.DefaultText = "";
            this.ucCjsj.Empty = false;
            this.ucCjsj.IsValid = false;
            this.ucCjsj.LabelText = "创建时间:";
            this.ucCjsj.LabelWidth = 60;
            this.ucCjsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCjsj.Location = new System.Drawing.Point(185, 10);
            this.ucCjsj.Name = "ucCjsj";
            this.ucCjsj.Need = false;
            this.ucCjsj.ReadOnly = false;
            this.ucCjsj.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucCjsj.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCjsj.Size = new System.Drawing.Size(106, 21);
            this.ucCjsj.TabIndex = 22;
            this.ucCjsj.Value = "";
            this.ucCjsj.Visible = false;
            // 
            // ucCjr
            // 
            this.ucCjr.AutoValidated = true;
            this.ucCjr.DataSource = null;
            this.ucCjr.DefaultText = "";
            this.ucCjr.Empty = false;
            this.ucCjr.IsValid = false;
            this.ucCjr.LabelText = "创建人:";
            this.ucCjr.LabelWidth = 60;
            this.ucCjr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCjr.Location = new System.Drawing.Point(201, 10);
            this.ucCjr.Name = "ucCjr";
            this.ucCjr.Need = false;
            this.ucCjr.ReadOnly = false;
            this.ucCjr.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucCjr.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCjr.Size = new System.Drawing.Size(152, 21);
            this.ucCjr.TabIndex = 21;
            this.ucCjr.Value = "";
            this.ucCjr.Visible = false;
            // 
            // ucYjlx
            // 
            this.ucYjlx.AutoValidated = true;
            this.ucYjlx.DataSource = null;
            this.ucYjlx.DefaultText = "";
            this.ucYjlx.Empty = false;
            this.ucYjlx.IsValid = false;
            this.ucYjlx.LabelText = "意见类型:";
            this.ucYjlx.LabelWidth = 60;
            this.ucYjlx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYjlx.Location = new System.Drawing.Point(68, 6);
            this.ucYjlx.Name = "ucYjlx";
            this.ucYjlx.Need = false;
            this.ucYjlx.ReadOnly = false;
            this.ucYjlx.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucYjlx.RegexText = "^[\\s\\S]{0,100}$";
            this.ucYjlx.Size = new System.Drawing.Size(305, 21);
            this.ucYjlx.TabIndex = 20;
            this.ucYjlx.Value = "";
            this.ucYjlx.Visible = false;
            // 
            // ucTk
            // 
            this.ucTk.AutoValidated = true;
            this.ucTk.DataSource = null;
            this.ucTk.DefaultText = "";
            this.ucTk.Empty = false;
            this.ucTk.IsValid = false;
            this.ucTk.LabelText = "条款:";
            this.ucTk.LabelWidth = 40;
            this.ucTk.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucTk.Location = new System.Drawing.Point(40, 60);
            this.ucTk.Name = "ucTk";
            this.ucTk.Need = false;
            this.ucTk.ReadOnly = false;
            this.ucTk.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucTk.RegexText = "^[\\s\\S]{0,100}$";
            this.ucTk.Size = new System.Drawing.Size(286, 21);
            this.ucTk.TabIndex = 18;
            this.ucTk.Value = "";
            // 
            // ucYm
            // 
            this.ucYm.AutoValidated = true;
            this.ucYm.DataSource = null;
            this.ucYm.DefaultText = "";
            this.ucYm.Empty = false;
            this.ucYm.IsValid = false;
            this.ucYm.LabelText = "页码:";
            this.ucYm.LabelWidth = 40;
            this.ucYm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYm.Location = new System.Drawing.Point(40, 33);
            this.ucYm.Name = "ucYm";
            this.ucYm.Need = false;
            this.ucYm.ReadOnly = false;
            this.ucYm.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucYm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucYm.Size = new System.Drawing.Size(286, 21);
            this.ucYm.TabIndex = 17;
            this.ucYm.Value = "";
            // 
            // ucId
            // 
            this.ucId.AutoValidated = true;
            this.ucId.DataSource = null;
            this.ucId.DefaultText = "";
            this.ucId.Empty = false;
            this.ucId.IsValid = false;
            this.ucId.LabelText = "Id:";
            this.ucId.LabelWidth = 40;
            this.ucId.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucId.Location = new System.Drawing.Point(222, 10);
            this.ucId.Name = "ucId";
            this.ucId.Need = false;
            this.ucId.ReadOnly = false;
            this.ucId.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucId.RegexText = "^[\\s\\S]{0,100}$";
            this.ucId.Size = new System.Drawing.Size(142, 21);
            this.ucId.TabIndex = 16;
            this.ucId.Value = "";
            this.ucId.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(88, 174);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCel
            // 
            this.btnCel.Location = new System.Drawing.Point(202, 174);
            this.btnCel.Name = "btnCel";
            this.btnCel.Size = new System.Drawing.Size(75, 23);
            this.btnCel.TabIndex = 14;
            this.btnCel.Text = "取消";
            this.btnCel.UseVisualStyleBackColor = true;
            this.btnCel.Click += new System.EventHandler(this.btnCel_Click);
            // 
            // lbczwt
            // 
            this.lbczwt.AutoSize = true;
            this.lbczwt.Location = new System.Drawing.Point(16, 90);
            this.lbczwt.Name = "lbczwt";
            this.lbczwt.Size = new System.Drawing.Size(65, 12);
            this.lbczwt.TabIndex = 26;
            this.lbczwt.Text = " 存在问题:";
            // 
            // ucCzwt
            // 
            this.ucCzwt.Location = new System.Drawing.Point(81, 87);
            this.ucCzwt.Multiline = true;
            this.ucCzwt.Name = "ucCzwt";
            this.ucCzwt.Size = new System.Drawing.Size(245, 81);
            this.ucCzwt.TabIndex = 25;
            // 
            // FormFsyj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 209);
            this.Controls.Add(this.lbczwt);
            this.Controls.Add(this.ucCzwt);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucGgbh);
            this.Controls.Add(this.ucCjsj);
            this.Controls.Add(this.ucCjr);
            this.Controls.Add(this.ucYjlx);
            this.Controls.Add(this.ucTk);
            this.Controls.Add(this.ucYm);
            this.Controls.Add(this.ucId);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFsyj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分管领导复审意见";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public LZTools.Forms.UCDataItem ucBdbh;
        public LZTools.Forms.UCDataItem ucGgbh;
        public LZTools.Forms.UCDataItem ucCjsj;
        public LZTools.Forms.UCDataItem ucCjr;
        public LZTools.Forms.UCDataItem ucYjlx;
        public LZTools.Forms.UCDataItem ucTk;
        public LZTools.Forms.UCDataItem ucYm;
        public LZTools.Forms.UCDataItem ucId;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCel;
        private System.Windows.Forms.Label lbczwt;
        public System.Windows.Forms.TextBox ucCzwt;
    }
}
