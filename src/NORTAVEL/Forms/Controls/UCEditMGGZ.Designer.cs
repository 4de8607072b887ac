namespace NORTAVEL.Forms.Controls
{
    partial class UCEditMGGZ
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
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
            this.gbzbxx = new System.Windows.Forms.GroupBox();
            this.ucjnje = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucQymc = new LZTools.Forms.UCDataItem();
            this.ucZbj = new LZTools.Forms.UCDataItem();
            this.ucCreateuser = new LZTools.Forms.UCDataItem();
            this.ucXmjlbh = new LZTools.Forms.UCDataItem();
            this.ucXmjixm = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucCreatedate = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.gbMggz = new System.Windows.Forms.GroupBox();
            this.ucShdate = new LZTools.Forms.UCDataDateTime();
            this.ucLybzj = new LZTools.Forms.UCDataItem();
            this.ucMggzbzj = new LZTools.Forms.UCDataItem();
            this.ucShstatus = new LZTools.Forms.UCDataItem();
            this.ucShr = new LZTools.Forms.UCDataItem();
            this.gbzbxx.SuspendLayout();
            this.gbMggz.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbzbxx
            // 
            this.gbzbxx.Controls.Add(this.ucjnje);
            this.gbzbxx.Controls.Add(this.ucQybh);
            this.gbzbxx.Controls.Add(this.ucQymc);
            this.gbzbxx.Controls.Add(this.ucZbj);
            this.gbzbxx.Controls.Add(this.ucCreateuser);
            this.gbzbxx.Controls.Add(this.ucXmjlbh);
            this.gbzbxx.Controls.Add(this.ucXmjixm);
            this.gbzbxx.Controls.Add(this.ucGgbh);
            this.gbzbxx.Controls.Add(this.ucBdbh);
            this.gbzbxx.Controls.Add(this.ucCreatedate);
            this.gbzbxx.Controls.Add(this.ucXmmc);
            this.gbzbxx.Location = new System.Drawing.Point(3, 3);
            this.gbzbxx.Name = "gbzbxx";
            this.gbzbxx.Size = new System.Drawing.Size(677, 155);
            this.gbzbxx.TabIndex = 0;
            this.gbzbxx.TabStop = false;
            this.gbzbxx.Text = "中标信息";
            // 
            // ucjnje
            // 
            this.ucjnje.AutoValidated = true;
            this.ucjnje.DataSource = null;
            this.ucjnje.DefaultText = "";
            this.ucjnje.Empty = false;
            this.ucjnje.Enabled = false;
            this.ucjnje.IsValid = false;
            this.ucjnje.LabelText = "投标保证金";
            this.ucjnje.LabelWidth = 72;
            this.ucjnje.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucjnje.Location = new System.Drawing.Point(428, 97);
            this.ucjnje.Name = "ucjnje";
            this.ucjnje.Need = false;
            this.ucjnje.ReadOnly = false;
            this.ucjnje.RegexMessage = "投标保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucjnje.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucjnje.Size = new System.Drawing.Size(185, 21);
            this.ucjnje.TabIndex = 40;
            this.ucjnje.Value = "";
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = false;
            this.ucQybh.Enabled = false;
            this.ucQybh.IsValid = false;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 59;
            this.ucQybh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQybh.Location = new System.Drawing.Point(463, 97);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业企业编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucQybh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucQybh.Size = new System.Drawing.Size(173, 21);
            this.ucQybh.TabIndex = 39;
            this.ucQybh.Value = "";
            this.ucQybh.Visible = false;
            // 
            // ucQymc
            // 
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = false;
            this.ucQymc.Enabled = false;
            this.ucQymc.IsValid = false;
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 59;
            this.ucQymc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQymc.Location = new System.Drawing.Point(31, 58);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "企业名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucQymc.RegexText = "^[\\s\\S]{0,100}$";
            this.ucQymc.Size = new System.Drawing.Size(414, 21);
            this.ucQymc.TabIndex = 33;
            this.ucQymc.Value = "";
            // 
            // ucZbj
            // 
            this.ucZbj.AutoValidated = true;
            this.ucZbj.DataSource = null;
            this.ucZbj.DefaultText = "";
            this.ucZbj.Empty = false;
            this.ucZbj.Enabled = false;
            this.ucZbj.IsValid = false;
            this.ucZbj.LabelText = "中标价";
            this.ucZbj.LabelWidth = 47;
            this.ucZbj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZbj.Location = new System.Drawing.Point(232, 97);
            this.ucZbj.Name = "ucZbj";
            this.ucZbj.Need = false;
            this.ucZbj.ReadOnly = false;
            this.ucZbj.RegexMessage = "中标价输入无效，请重新输入！\r\n长度在100内！";
            this.ucZbj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucZbj.Size = new System.Drawing.Size(160, 21);
            this.ucZbj.TabIndex = 32;
            this.ucZbj.Value = "";
            // 
            // ucCreateuser
            // 
            this.ucCreateuser.AutoValidated = true;
            this.ucCreateuser.DataSource = null;
            this.ucCreateuser.DefaultText = "";
            this.ucCreateuser.Empty = false;
            this.ucCreateuser.Enabled = false;
            this.ucCreateuser.IsValid = false;
            this.ucCreateuser.LabelText = "创建人";
            this.ucCreateuser.LabelWidth = 47;
            this.ucCreateuser.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucCreateuser.Location = new System.Drawing.Point(46, 58);
            this.ucCreateuser.Name = "ucCreateuser";
            this.ucCreateuser.Need = false;
            this.ucCreateuser.ReadOnly = false;
            this.ucCreateuser.RegexMessage = "创建人输入无效，请重新输入！\r\n长度在50内！";
            this.ucCreateuser.RegexText = "^[\\s\\S]{0,50}$";
            this.ucCreateuser.Size = new System.Drawing.Size(149, 21);
            this.ucCreateuser.TabIndex = 36;
            this.ucCreateuser.Value = "";
            this.ucCreateuser.Visible = false;
            // 
            // ucXmjlbh
            // 
            this.ucXmjlbh.AutoValidated = true;
            this.ucXmjlbh.DataSource = null;
            this.ucXmjlbh.DefaultText = "";
            this.ucXmjlbh.Empty = false;
            this.ucXmjlbh.Enabled = false;
            this.ucXmjlbh.IsValid = false;
            this.ucXmjlbh.LabelText = "项目经理编号";
            this.ucXmjlbh.LabelWidth = 80;
            this.ucXmjlbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXmjlbh.Location = new System.Drawing.Point(12, 97);
            this.ucXmjlbh.Name = "ucXmjlbh";
            this.ucXmjlbh.Need = false;
            this.ucXmjlbh.ReadOnly = false;
            this.ucXmjlbh.RegexMessage = "项目经理编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucXmjlbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucXmjlbh.Size = new System.Drawing.Size(184, 21);
            this.ucXmjlbh.TabIndex = 37;
            this.ucXmjlbh.Value = "";
            this.ucXmjlbh.Visible = false;
            // 
            // ucXmjixm
            // 
            this.ucXmjixm.AutoValidated = true;
            this.ucXmjixm.DataSource = null;
            this.ucXmjixm.DefaultText = "";
            this.ucXmjixm.Empty = false;
            this.ucXmjixm.Enabled = false;
            this.ucXmjixm.IsValid = false;
            this.ucXmjixm.LabelText = "项目经理姓名";
            this.ucXmjixm.LabelWidth = 80;
            this.ucXmjixm.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXmjixm.Location = new System.Drawing.Point(6, 97);
            this.ucXmjixm.Name = "ucXmjixm";
            this.ucXmjixm.Need = false;
            this.ucXmjixm.ReadOnly = false;
            this.ucXmjixm.RegexMessage = "项目经理姓名输入无效，请重新输入！\r\n长度在100内！";
            this.ucXmjixm.RegexText = "^[\\s\\S]{0,100}$";
            this.ucXmjixm.Size = new System.Drawing.Size(190, 21);
            this.ucXmjixm.TabIndex = 38;
            this.ucXmjixm.Value = "";
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.Enabled = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 59;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGgbh.Location = new System.Drawing.Point(33, 20);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(162, 21);
            this.ucGgbh.TabIndex = 32;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.Enabled = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 59;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdbh.Location = new System.Drawing.Point(238, 20);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucBdbh.Size = new System.Drawing.Size(162, 21);
            this.ucBdbh.TabIndex = 32;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucCreatedate
            // 
            this.ucCreatedate.AutoValidated = true;
            this.ucCreatedate.DataSource = null;
            this.ucCreatedate.DefaultText = "";
            this.ucCreatedate.Empty = false;
            this.ucCreatedate.Enabled = false;
            this.ucCreatedate.IsValid = false;
            this.ucCreatedate.LabelText = "创建日期";
            this.ucCreatedate.LabelWidth = 59;
            this.ucCreatedate.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucCreatedate.Location = new System.Drawing.Point(235, 58);
            this.ucCreatedate.Name = "ucCreatedate";
            this.ucCreatedate.Need = false;
            this.ucCreatedate.ReadOnly = false;
            this.ucCreatedate.RegexMessage = "创建日期输入无效，请重新输入！";
            this.ucCreatedate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucCreatedate.Size = new System.Drawing.Size(212, 21);
            this.ucCreatedate.TabIndex = 32;
            this.ucCreatedate.Value = "";
            this.ucCreatedate.Visible = false;
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.Enabled = false;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 59;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXmmc.Location = new System.Drawing.Point(33, 20);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,100}$";
            this.ucXmmc.Size = new System.Drawing.Size(414, 21);
            this.ucXmmc.TabIndex = 32;
            this.ucXmmc.Value = "";
            // 
            // gbMggz
            // 
            this.gbMggz.Controls.Add(this.ucShdate);
            this.gbMggz.Controls.Add(this.ucLybzj);
            this.gbMggz.Controls.Add(this.ucMggzbzj);
            this.gbMggz.Controls.Add(this.ucShstatus);
            this.gbMggz.Controls.Add(this.ucShr);
            this.gbMggz.Location = new System.Drawing.Point(0, 164);
            this.gbMggz.Name = "gbMggz";
            this.gbMggz.Size = new System.Drawing.Size(680, 120);
            this.gbMggz.TabIndex = 1;
            this.gbMggz.TabStop = false;
            this.gbMggz.Text = "民工工资";
            // 
            // ucShdate
            // 
            this.ucShdate.AutoValidated = true;
            this.ucShdate.DataSource = null;
            this.ucShdate.DefaultMode = LZTools.Forms.DateTimeDefaultMode.None;
            this.ucShdate.DefaultText = "";
            this.ucShdate.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucShdate.Empty = true;
            this.ucShdate.Enabled = false;
            this.ucShdate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucShdate.IsValid = false;
            this.ucShdate.LabelText = "审核日期";
            this.ucShdate.LabelWidth = 54;
            this.ucShdate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucShdate.Location = new System.Drawing.Point(241, 31);
            this.ucShdate.Name = "ucShdate";
            this.ucShdate.Need = true;
            this.ucShdate.ReadOnly = false;
            this.ucShdate.RegexMessage = "开标日期输入无效，请重新输入！";
            this.ucShdate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucShdate.Size = new System.Drawing.Size(191, 21);
            this.ucShdate.TabIndex = 42;
            this.ucShdate.Value = "1900-01-01 05:10:24";
            // 
            // ucLybzj
            // 
            this.ucLybzj.AutoValidated = true;
            this.ucLybzj.DataSource = null;
            this.ucLybzj.DefaultText = "";
            this.ucLybzj.Empty = false;
            this.ucLybzj.IsValid = false;
            this.ucLybzj.LabelText = "履约保证金";
            this.ucLybzj.LabelWidth = 72;
            this.ucLybzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucLybzj.Location = new System.Drawing.Point(49, 31);
            this.ucLybzj.Name = "ucLybzj";
            this.ucLybzj.Need = false;
            this.ucLybzj.ReadOnly = false;
            this.ucLybzj.RegexMessage = "履约保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucLybzj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucLybzj.Size = new System.Drawing.Size(176, 21);
            this.ucLybzj.TabIndex = 41;
            this.ucLybzj.Value = "";
            // 
            // ucMggzbzj
            // 
            this.ucMggzbzj.AutoValidated = true;
            this.ucMggzbzj.DataSource = null;
            this.ucMggzbzj.DefaultText = "";
            this.ucMggzbzj.Empty = false;
            this.ucMggzbzj.IsValid = false;
            this.ucMggzbzj.LabelText = "民工工资保证金";
            this.ucMggzbzj.LabelWidth = 94;
            this.ucMggzbzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucMggzbzj.Location = new System.Drawing.Point(24, 71);
            this.ucMggzbzj.Name = "ucMggzbzj";
            this.ucMggzbzj.Need = false;
            this.ucMggzbzj.ReadOnly = false;
            this.ucMggzbzj.RegexMessage = "民工工资保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucMggzbzj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucMggzbzj.Size = new System.Drawing.Size(201, 21);
            this.ucMggzbzj.TabIndex = 40;
            this.ucMggzbzj.Value = "";
            // 
            // ucShstatus
            // 
            this.ucShstatus.AutoValidated = true;
            this.ucShstatus.DataSource = null;
            this.ucShstatus.DefaultText = "";
            this.ucShstatus.Empty = false;
            this.ucShstatus.IsValid = false;
            this.ucShstatus.LabelText = "审核状态";
            this.ucShstatus.LabelWidth = 59;
            this.ucShstatus.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucShstatus.Location = new System.Drawing.Point(235, 71);
            this.ucShstatus.Name = "ucShstatus";
            this.ucShstatus.Need = false;
            this.ucShstatus.ReadOnly = false;
            this.ucShstatus.RegexMessage = "审核状态输入无效，请重新输入！\r\n长度在50内！";
            this.ucShstatus.RegexText = "^[\\s\\S]{0,50}$";
            this.ucShstatus.Size = new System.Drawing.Size(165, 21);
            this.ucShstatus.TabIndex = 35;
            this.ucShstatus.Value = "0";
            this.ucShstatus.Visible = false;
            // 
            // ucShr
            // 
            this.ucShr.AutoValidated = true;
            this.ucShr.DataSource = null;
            this.ucShr.DefaultText = "";
            this.ucShr.Empty = false;
            this.ucShr.Enabled = false;
            this.ucShr.IsValid = false;
            this.ucShr.LabelText = "审核人";
            this.ucShr.LabelWidth = 47;
            this.ucShr.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucShr.Location = new System.Drawing.Point(454, 31);
            this.ucShr.Name = "ucShr";
            this.ucShr.Need = false;
            this.ucShr.ReadOnly = false;
            this.ucShr.RegexMessage = "审核人输入无效，请重新输入！\r\n长度在50内！";
            this.ucShr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucShr.Size = new System.Drawing.Size(162, 21);
            this.ucShr.TabIndex = 34;
            this.ucShr.Value = "";
            // 
            // UCEditMGGZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMggz);
            this.Controls.Add(this.gbzbxx);
            this.Name = "UCEditMGGZ";
            this.Size = new System.Drawing.Size(683, 294);
            this.gbzbxx.ResumeLayout(false);
            this.gbMggz.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbzbxx;
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucXmmc;
        private LZTools.Forms.UCDataItem ucZbj;
        private LZTools.Forms.UCDataItem ucCreatedate;
        private LZTools.Forms.UCDataItem ucQymc;
        private System.Windows.Forms.GroupBox gbMggz;
        private LZTools.Forms.UCDataItem ucCreateuser;
        private LZTools.Forms.UCDataItem ucShstatus;
        private LZTools.Forms.UCDataItem ucShr;
        private LZTools.Forms.UCDataItem ucXmjixm;
        private LZTools.Forms.UCDataItem ucXmjlbh;
        private LZTools.Forms.UCDataItem ucLybzj;
        private LZTools.Forms.UCDataItem ucMggzbzj;
        private LZTools.Forms.UCDataDateTime ucShdate;
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataItem ucjnje;
    }
}
