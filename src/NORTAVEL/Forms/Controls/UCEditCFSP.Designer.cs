namespace NORTAVEL.Forms.Controls
{
    partial class UCEditCFSP
    {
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
            this.gbCfsp = new System.Windows.Forms.GroupBox();
            this.ucJsgm = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucCjr = new LZTools.Forms.UCDataItem();
            this.uczryj = new LZTools.Forms.UCDataItem();
            this.ucfgzryj = new LZTools.Forms.UCDataItem();
            this.lbl = new System.Windows.Forms.Label();
            this.ucZyjb = new LZTools.Forms.UCDataItem();
            this.ucRybh = new LZTools.Forms.UCDataItem();
            this.ucJbr = new LZTools.Forms.UCDataItem();
            this.ucShryj = new LZTools.Forms.UCDataItem();
            this.ucwfjbqk = new System.Windows.Forms.TextBox();
            this.ucHtJk = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataLink();
            this.ucJsdw = new LZTools.Forms.UCDataItem();
            this.ucCbdw = new LZTools.Forms.UCDataLink();
            this.ucxmfzr = new LZTools.Forms.UCDataLink();
            this.label1 = new System.Windows.Forms.Label();
            this.ucjbsj = new System.Windows.Forms.DateTimePicker();
            this.ucfgsj = new System.Windows.Forms.DateTimePicker();
            this.ucZrsj = new System.Windows.Forms.DateTimePicker();
            this.ucCjsj = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbCfsp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCfsp
            // 
            this.gbCfsp.Controls.Add(this.label5);
            this.gbCfsp.Controls.Add(this.label4);
            this.gbCfsp.Controls.Add(this.label3);
            this.gbCfsp.Controls.Add(this.label2);
            this.gbCfsp.Controls.Add(this.ucCjsj);
            this.gbCfsp.Controls.Add(this.ucZrsj);
            this.gbCfsp.Controls.Add(this.ucfgsj);
            this.gbCfsp.Controls.Add(this.ucjbsj);
            this.gbCfsp.Controls.Add(this.label1);
            this.gbCfsp.Controls.Add(this.ucxmfzr);
            this.gbCfsp.Controls.Add(this.ucCbdw);
            this.gbCfsp.Controls.Add(this.ucJsgm);
            this.gbCfsp.Controls.Add(this.ucGgbh);
            this.gbCfsp.Controls.Add(this.ucQybh);
            this.gbCfsp.Controls.Add(this.ucCjr);
            this.gbCfsp.Controls.Add(this.uczryj);
            this.gbCfsp.Controls.Add(this.ucfgzryj);
            this.gbCfsp.Controls.Add(this.lbl);
            this.gbCfsp.Controls.Add(this.ucZyjb);
            this.gbCfsp.Controls.Add(this.ucRybh);
            this.gbCfsp.Controls.Add(this.ucJbr);
            this.gbCfsp.Controls.Add(this.ucShryj);
            this.gbCfsp.Controls.Add(this.ucwfjbqk);
            this.gbCfsp.Controls.Add(this.ucHtJk);
            this.gbCfsp.Controls.Add(this.ucJsdw);
            this.gbCfsp.Controls.Add(this.ucBdbh);
            this.gbCfsp.Controls.Add(this.ucXmmc);
            this.gbCfsp.Location = new System.Drawing.Point(4, 4);
            this.gbCfsp.Name = "gbCfsp";
            this.gbCfsp.Size = new System.Drawing.Size(542, 458);
            this.gbCfsp.TabIndex = 0;
            this.gbCfsp.TabStop = false;
            this.gbCfsp.Text = "处罚审批";
            // 
            // ucJsgm
            // 
            this.ucJsgm.AutoValidated = true;
            this.ucJsgm.DataSource = null;
            this.ucJsgm.DefaultText = "";
            this.ucJsgm.Empty = false;
            this.ucJsgm.IsValid = false;
            this.ucJsgm.LabelText = "建设规模";
            this.ucJsgm.LabelWidth = 54;
            this.ucJsgm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJsgm.Location = new System.Drawing.Point(286, 131);
            this.ucJsgm.Name = "ucJsgm";
            this.ucJsgm.Need = false;
            this.ucJsgm.ReadOnly = false;
            this.ucJsgm.RegexMessage = "建设规模输入无效，请重新输入！\r\n长度在50内！";
            this.ucJsgm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucJsgm.Size = new System.Drawing.Size(206, 23);
            this.ucJsgm.TabIndex = 107;
            this.ucJsgm.Value = "";
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 54;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGgbh.Location = new System.Drawing.Point(488, 39);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucGgbh.Size = new System.Drawing.Size(206, 23);
            this.ucGgbh.TabIndex = 74;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = false;
            this.ucQybh.IsValid = false;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 54;
            this.ucQybh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQybh.Location = new System.Drawing.Point(488, 120);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucQybh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucQybh.Size = new System.Drawing.Size(206, 23);
            this.ucQybh.TabIndex = 84;
            this.ucQybh.Value = "";
            this.ucQybh.Visible = false;
            // 
            // ucCjr
            // 
            this.ucCjr.AutoValidated = true;
            this.ucCjr.DataSource = null;
            this.ucCjr.DefaultText = "";
            this.ucCjr.Empty = false;
            this.ucCjr.IsValid = false;
            this.ucCjr.LabelText = "创 建 人";
            this.ucCjr.LabelWidth = 80;
            this.ucCjr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCjr.Location = new System.Drawing.Point(-3, 412);
            this.ucCjr.Name = "ucCjr";
            this.ucCjr.Need = false;
            this.ucCjr.ReadOnly = false;
            this.ucCjr.RegexMessage = "主任意见输入无效，请重新输入！\r\n长度在50内！";
            this.ucCjr.RegexText = "^[\\s\\S]{0,100}$";
            this.ucCjr.Size = new System.Drawing.Size(496, 23);
            this.ucCjr.TabIndex = 105;
            this.ucCjr.Value = "";
            this.ucCjr.Visible = false;
            // 
            // uczryj
            // 
            this.uczryj.AutoValidated = true;
            this.uczryj.DataSource = null;
            this.uczryj.DefaultText = "";
            this.uczryj.Empty = false;
            this.uczryj.IsValid = false;
            this.uczryj.LabelText = "主任意见";
            this.uczryj.LabelWidth = 80;
            this.uczryj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uczryj.Location = new System.Drawing.Point(-2, 353);
            this.uczryj.Name = "uczryj";
            this.uczryj.Need = false;
            this.uczryj.ReadOnly = false;
            this.uczryj.RegexMessage = "主任意见输入无效，请重新输入！\r\n长度在50内！";
            this.uczryj.RegexText = "^[\\s\\S]{0,100}$";
            this.uczryj.Size = new System.Drawing.Size(496, 23);
            this.uczryj.TabIndex = 103;
            this.uczryj.Value = "";
            // 
            // ucfgzryj
            // 
            this.ucfgzryj.AutoValidated = true;
            this.ucfgzryj.DataSource = null;
            this.ucfgzryj.DefaultText = "";
            this.ucfgzryj.Empty = false;
            this.ucfgzryj.IsValid = false;
            this.ucfgzryj.LabelText = "分管主任意见";
            this.ucfgzryj.LabelWidth = 80;
            this.ucfgzryj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucfgzryj.Location = new System.Drawing.Point(-2, 296);
            this.ucfgzryj.Name = "ucfgzryj";
            this.ucfgzryj.Need = false;
            this.ucfgzryj.ReadOnly = false;
            this.ucfgzryj.RegexMessage = "分管主任意见输入无效，请重新输入！\r\n长度在50内！";
            this.ucfgzryj.RegexText = "^[\\s\\S]{0,100}$";
            this.ucfgzryj.Size = new System.Drawing.Size(496, 23);
            this.ucfgzryj.TabIndex = 101;
            this.ucfgzryj.Value = "";
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(24, 158);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(53, 80);
            this.lbl.TabIndex = 100;
            this.lbl.Text = "违法基本 情 况  说 明 :";
            // 
            // ucZyjb
            // 
            this.ucZyjb.AutoValidated = true;
            this.ucZyjb.DataSource = null;
            this.ucZyjb.DefaultText = "";
            this.ucZyjb.Empty = false;
            this.ucZyjb.IsValid = false;
            this.ucZyjb.LabelText = "专业级别";
            this.ucZyjb.LabelWidth = 54;
            this.ucZyjb.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZyjb.Location = new System.Drawing.Point(23, 131);
            this.ucZyjb.Name = "ucZyjb";
            this.ucZyjb.Need = false;
            this.ucZyjb.ReadOnly = false;
            this.ucZyjb.RegexMessage = "专业级别输入无效，请重新输入！\r\n长度在50内！";
            this.ucZyjb.RegexText = "^[\\s\\S]{0,50}$";
            this.ucZyjb.Size = new System.Drawing.Size(206, 23);
            this.ucZyjb.TabIndex = 99;
            this.ucZyjb.Value = "";
            // 
            // ucRybh
            // 
            this.ucRybh.AutoValidated = true;
            this.ucRybh.DataSource = null;
            this.ucRybh.DefaultText = "";
            this.ucRybh.Empty = false;
            this.ucRybh.IsValid = false;
            this.ucRybh.LabelText = "人员编号";
            this.ucRybh.LabelWidth = 54;
            this.ucRybh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucRybh.Location = new System.Drawing.Point(488, 131);
            this.ucRybh.Name = "ucRybh";
            this.ucRybh.Need = false;
            this.ucRybh.ReadOnly = false;
            this.ucRybh.RegexMessage = "人员编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucRybh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucRybh.Size = new System.Drawing.Size(206, 23);
            this.ucRybh.TabIndex = 98;
            this.ucRybh.Value = "";
            this.ucRybh.Visible = false;
            // 
            // ucJbr
            // 
            this.ucJbr.AutoValidated = true;
            this.ucJbr.DataSource = null;
            this.ucJbr.DefaultText = "";
            this.ucJbr.Empty = false;
            this.ucJbr.IsValid = false;
            this.ucJbr.LabelText = "经 办 人";
            this.ucJbr.LabelWidth = 54;
            this.ucJbr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJbr.Location = new System.Drawing.Point(24, 269);
            this.ucJbr.Name = "ucJbr";
            this.ucJbr.Need = false;
            this.ucJbr.ReadOnly = false;
            this.ucJbr.RegexMessage = "经办人输入无效，请重新输入！\r\n长度在50内！";
            this.ucJbr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucJbr.Size = new System.Drawing.Size(205, 23);
            this.ucJbr.TabIndex = 89;
            this.ucJbr.Value = "";
            // 
            // ucShryj
            // 
            this.ucShryj.AutoValidated = true;
            this.ucShryj.DataSource = null;
            this.ucShryj.DefaultText = "";
            this.ucShryj.Empty = false;
            this.ucShryj.IsValid = false;
            this.ucShryj.LabelText = "审核人意见";
            this.ucShryj.LabelWidth = 66;
            this.ucShryj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucShryj.Location = new System.Drawing.Point(12, 242);
            this.ucShryj.Name = "ucShryj";
            this.ucShryj.Need = false;
            this.ucShryj.ReadOnly = false;
            this.ucShryj.RegexMessage = "审核人意见输入无效，请重新输入！\r\n长度在50内！";
            this.ucShryj.RegexText = "^[\\s\\S]{0,100}$";
            this.ucShryj.Size = new System.Drawing.Size(480, 23);
            this.ucShryj.TabIndex = 88;
            this.ucShryj.Value = "";
            // 
            // ucwfjbqk
            // 
            this.ucwfjbqk.Location = new System.Drawing.Point(78, 158);
            this.ucwfjbqk.Multiline = true;
            this.ucwfjbqk.Name = "ucwfjbqk";
            this.ucwfjbqk.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ucwfjbqk.Size = new System.Drawing.Size(414, 80);
            this.ucwfjbqk.TabIndex = 87;
            // 
            // ucHtJk
            // 
            this.ucHtJk.AutoValidated = true;
            this.ucHtJk.DataSource = null;
            this.ucHtJk.DefaultText = "";
            this.ucHtJk.Empty = false;
            this.ucHtJk.IsValid = false;
            this.ucHtJk.LabelText = "合同价款";
            this.ucHtJk.LabelWidth = 54;
            this.ucHtJk.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucHtJk.Location = new System.Drawing.Point(286, 104);
            this.ucHtJk.Name = "ucHtJk";
            this.ucHtJk.Need = false;
            this.ucHtJk.ReadOnly = false;
            this.ucHtJk.RegexMessage = "合同价款输入无效，必须为数字,请重新输入！";
            this.ucHtJk.RegexText = "^[1-9]?\\d*\\.?\\d+$";
            this.ucHtJk.Size = new System.Drawing.Size(206, 23);
            this.ucHtJk.TabIndex = 83;
            this.ucHtJk.Value = "";
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 54;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdbh.Location = new System.Drawing.Point(488, 23);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(206, 23);
            this.ucBdbh.TabIndex = 78;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucXmmc
            // 
            this.ucXmmc.AllowLinkClick = true;
            this.ucXmmc.AlwaysLinkClick = false;
            this.ucXmmc.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 59;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucXmmc.Location = new System.Drawing.Point(19, 20);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = true;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{1,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(482, 21);
            this.ucXmmc.TabIndex = 3;
            this.ucXmmc.Value = "";
            // 
            // ucJsdw
            // 
            this.ucJsdw.AutoValidated = true;
            this.ucJsdw.DataSource = null;
            this.ucJsdw.DefaultText = "";
            this.ucJsdw.Empty = false;
            this.ucJsdw.IsValid = false;
            this.ucJsdw.LabelText = "建设单位";
            this.ucJsdw.LabelWidth = 54;
            this.ucJsdw.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucJsdw.Location = new System.Drawing.Point(23, 50);
            this.ucJsdw.Name = "ucJsdw";
            this.ucJsdw.Need = false;
            this.ucJsdw.ReadOnly = false;
            this.ucJsdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucJsdw.RegexText = "^[\\s\\S]{0,100}$";
            this.ucJsdw.Size = new System.Drawing.Size(469, 23);
            this.ucJsdw.TabIndex = 79;
            this.ucJsdw.Value = "";
            // 
            // ucCbdw
            // 
            this.ucCbdw.AllowLinkClick = true;
            this.ucCbdw.AlwaysLinkClick = false;
            this.ucCbdw.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ucCbdw.AutoValidated = true;
            this.ucCbdw.DataSource = null;
            this.ucCbdw.DefaultText = "";
            this.ucCbdw.Empty = false;
            this.ucCbdw.IsValid = false;
            this.ucCbdw.LabelText = "承包单位";
            this.ucCbdw.LabelWidth = 59;
            this.ucCbdw.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucCbdw.Location = new System.Drawing.Point(18, 79);
            this.ucCbdw.Name = "ucCbdw";
            this.ucCbdw.Need = true;
            this.ucCbdw.ReadOnly = false;
            this.ucCbdw.RegexMessage = "承保单位输入无效，请重新选择！\r\n长度在50内！";
            this.ucCbdw.RegexText = "^[\\s\\S]{1,50}$";
            this.ucCbdw.Size = new System.Drawing.Size(483, 21);
            this.ucCbdw.TabIndex = 108;
            this.ucCbdw.Value = "";
            // 
            // ucxmfzr
            // 
            this.ucxmfzr.AllowLinkClick = true;
            this.ucxmfzr.AlwaysLinkClick = false;
            this.ucxmfzr.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ucxmfzr.AutoValidated = true;
            this.ucxmfzr.DataSource = null;
            this.ucxmfzr.DefaultText = "";
            this.ucxmfzr.Empty = false;
            this.ucxmfzr.IsValid = false;
            this.ucxmfzr.LabelText = "项目负责人";
            this.ucxmfzr.LabelWidth = 68;
            this.ucxmfzr.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucxmfzr.Location = new System.Drawing.Point(9, 106);
            this.ucxmfzr.Name = "ucxmfzr";
            this.ucxmfzr.Need = true;
            this.ucxmfzr.ReadOnly = false;
            this.ucxmfzr.RegexMessage = "项目负责人输入无效，请重新选择！\r\n长度在50内！";
            this.ucxmfzr.RegexText = "^[\\s\\S]{1,50}$";
            this.ucxmfzr.Size = new System.Drawing.Size(229, 21);
            this.ucxmfzr.TabIndex = 109;
            this.ucxmfzr.Value = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(497, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 110;
            this.label1.Text = "万元";
            // 
            // ucjbsj
            // 
            this.ucjbsj.Location = new System.Drawing.Point(343, 269);
            this.ucjbsj.Name = "ucjbsj";
            this.ucjbsj.Size = new System.Drawing.Size(149, 21);
            this.ucjbsj.TabIndex = 111;
            // 
            // ucfgsj
            // 
            this.ucfgsj.Location = new System.Drawing.Point(78, 326);
            this.ucfgsj.Name = "ucfgsj";
            this.ucfgsj.Size = new System.Drawing.Size(147, 21);
            this.ucfgsj.TabIndex = 112;
            // 
            // ucZrsj
            // 
            this.ucZrsj.Location = new System.Drawing.Point(78, 385);
            this.ucZrsj.Name = "ucZrsj";
            this.ucZrsj.Size = new System.Drawing.Size(147, 21);
            this.ucZrsj.TabIndex = 113;
            // 
            // ucCjsj
            // 
            this.ucCjsj.Location = new System.Drawing.Point(78, 441);
            this.ucCjsj.Name = "ucCjsj";
            this.ucCjsj.Size = new System.Drawing.Size(147, 21);
            this.ucCjsj.TabIndex = 114;
            this.ucCjsj.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(284, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 115;
            this.label2.Text = "时    间";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 331);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 116;
            this.label3.Text = "时    间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 390);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 117;
            this.label4.Text = "时    间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 445);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 118;
            this.label5.Text = "创建时间";
            this.label5.Visible = false;
            // 
            // UCEditCFSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbCfsp);
            this.Name = "UCEditCFSP";
            this.Size = new System.Drawing.Size(557, 507);
            this.gbCfsp.ResumeLayout(false);
            this.gbCfsp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCfsp;
        private LZTools.Forms.UCDataLink ucXmmc;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataItem ucHtJk;
        private LZTools.Forms.UCDataItem ucJbr;
        private LZTools.Forms.UCDataItem ucShryj;
        private System.Windows.Forms.TextBox ucwfjbqk;
        private LZTools.Forms.UCDataItem ucZyjb;
        private LZTools.Forms.UCDataItem ucRybh;
        private System.Windows.Forms.Label lbl;
        private LZTools.Forms.UCDataItem ucfgzryj;
        private LZTools.Forms.UCDataItem uczryj;
        private LZTools.Forms.UCDataItem ucCjr;
        private LZTools.Forms.UCDataItem ucJsgm;
        private LZTools.Forms.UCDataLink ucCbdw;
        private LZTools.Forms.UCDataItem ucJsdw;
        private LZTools.Forms.UCDataLink ucxmfzr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker ucCjsj;
        private System.Windows.Forms.DateTimePicker ucZrsj;
        private System.Windows.Forms.DateTimePicker ucfgsj;
        private System.Windows.Forms.DateTimePicker ucjbsj;
        private System.Windows.Forms.Label label5;
    }
}
