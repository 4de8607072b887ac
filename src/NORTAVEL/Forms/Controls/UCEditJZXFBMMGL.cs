/*
 * Provides an edit panel for one password record: user type, user and unit numbers, name, ID
 * number, phones, unit, a bid-opening password entered twice, and a handling date. InitData fills
 * the unit and user-type combos first. BindData then loads a record by id or takes an entity,
 * fills the controls and keeps that entity in boundData. Validate checks the two password boxes
 * against each other, and GetData builds a fresh entity from the controls. A placeholder string in
 * the password boxes stands for "keep the stored password", and GetData and ShowOK both test for
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Base;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.Froms;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    public class UCEditJZXFBMMGL : UCEditBase, IUCEdit, IUCEditBase, IUserInfo
    {
        private LZTools.Forms.UCDataComboBox ucYhlx;
        private LZTools.Forms.UCDataItem ucYhbh;
        private LZTools.Forms.UCDataItem ucYhxm;
        private LZTools.Forms.UCDataItem ucSfzhm;
        private LZTools.Forms.UCDataItem ucYddh;
        private LZTools.Forms.UCDataItem ucDwbh;
        private LZTools.Forms.UCDataComboBox ucSzdw;
        private LZTools.Forms.UCDataItem ucDwdh;
        private LZTools.Forms.UCDataItem ucSzmm;
        private LZTools.Forms.UCDataDateTime ucBlrq;
        private LZTools.Forms.UCDataItem ucState;
        private System.Windows.Forms.GroupBox gbClient;
        private LZTools.Forms.UCDataItem ucSzmm2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnResetPwd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private LZTools.Forms.UCDataDateTime ucCreatDate;
        /// <summary>
        /// Filled only by GetDMNJZXFBMMGL with the raw control texts, so its Szmm is the typed
        /// password or the placeholder, never an encrypted value.
        /// </summary>
        public DMNJZXFBMMGL mmgl = new DMNJZXFBMMGL();
        /// <summary>
        /// The last entity passed to BindData, or null. GetData reads its Szmm to keep the stored
        /// encrypted password when the password box still holds the placeholder.
        /// </summary>
        private DMNJZXFBMMGL boundData = null;
        private System.ComponentModel.IContainer components = null;

        public UCEditJZXFBMMGL()
        {
            InitializeComponent();
            //根据单位名称查找单位编号
            ucSzdw.CBData.SelectedIndexChanged += new EventHandler(ucSzdw_SelectedIndexChanged);
            // The handlers are attached after InitializeComponent because the combos only exist
            // once it has run. Picking a unit fills the unit number, and picking a user type fills
            // the user number.
            ucYhlx.CBData.SelectedIndexChanged += new EventHandler(ucYhlx_SelectedIndexChanged);
            ucSzmm.Data.UseSystemPasswordChar = true;
            ucSzmm2.Data.UseSystemPasswordChar = true;
            // 18 is the longest form the ID-number regex accepts: 15 digits, 18 digits, or 17
            // digits followed by X or x.
            ucSfzhm.Data.MaxLength = 18; 
        }


        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucYhlx = new LZTools.Forms.UCDataComboBox();
            this.ucYhbh = new LZTools.Forms.UCDataItem();
            this.ucYhxm = new LZTools.Forms.UCDataItem();
            this.ucSfzhm = new LZTools.Forms.UCDataItem();
            this.ucYddh = new LZTools.Forms.UCDataItem();
            this.ucDwbh = new LZTools.Forms.UCDataItem();
            this.ucSzdw = new LZTools.Forms.UCDataComboBox();
            this.ucDwdh = new LZTools.Forms.UCDataItem();
            this.ucSzmm = new LZTools.Forms.UCDataItem();
            this.ucBlrq = new LZTools.Forms.UCDataDateTime();
            this.ucState = new LZTools.Forms.UCDataItem();
            this.gbClient = new System.Windows.Forms.GroupBox();
            this.ucCreatDate = new LZTools.Forms.UCDataDateTime();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnResetPwd = new System.Windows.Forms.Button();
            this.ucSzmm2 = new LZTools.Forms.UCDataItem();
            this.gbClient.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // ucYhlx
            //
            this.ucYhlx.AutoValidated = true;
            this.ucYhlx.DataName = "";
            this.ucYhlx.DataSource = null;
            this.ucYhlx.DefaultText = "";

            this.ucYhlx.DisplayMember = "";

            this.ucYhlx.Empty = false;
            this.ucYhlx.Enabled = false;
            this.ucYhlx.IsValid = false;
            this.ucYhlx.LabelText = "用户类型";
            this.ucYhlx.LabelWidth = 54;
            this.ucYhlx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYhlx.Location = new System.Drawing.Point(20, 23);
            this.ucYhlx.Name = "ucYhlx";
            this.ucYhlx.Need = true;
            this.ucYhlx.ReadOnly = false;
            this.ucYhlx.RegexMessage = "用户类型输入无效，请重新输入！\r\n长度在50内！";
            this.ucYhlx.RegexText = "^[\\s\\S]{1,50}$";
            this.ucYhlx.SelectedIndex = -1;

            this.ucYhlx.SelectedValue = null;
            this.ucYhlx.Size = new System.Drawing.Size(249, 21);
            this.ucYhlx.TabIndex = 1;
            this.ucYhlx.Value = "";

            this.ucYhlx.ValueMember = "";

            //
            // ucYhbh
            //
            this.ucYhbh.AutoValidated = true;
            this.ucYhbh.DataSource = null;
            this.ucYhbh.DefaultText = "";
            this.ucYhbh.Empty = false;
            this.ucYhbh.Enabled = false;
            this.ucYhbh.IsValid = false;
            this.ucYhbh.LabelText = "用户编号";
            this.ucYhbh.LabelWidth = 54;
            this.ucYhbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYhbh.Location = new System.Drawing.Point(316, 23);
            this.ucYhbh.Name = "ucYhbh";
            this.ucYhbh.Need = false;
            this.ucYhbh.ReadOnly = false;
            this.ucYhbh.RegexMessage = "用户编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucYhbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucYhbh.Size = new System.Drawing.Size(213, 21);
            this.ucYhbh.TabIndex = 2;
            this.ucYhbh.Value = "";
            //
            // ucYhxm
            //
            this.ucYhxm.AutoValidated = true;
            this.ucYhxm.DataSource = null;
            this.ucYhxm.DefaultText = "";
            this.ucYhxm.Empty = false;
            this.ucYhxm.IsValid = false;
            this.ucYhxm.LabelText = "用户姓名";
            this.ucYhxm.LabelWidth = 54;
            this.ucYhxm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYhxm.Location = new System.Drawing.Point(20, 77);
            this.ucYhxm.Name = "ucYhxm";
            this.ucYhxm.Need = true;
            this.ucYhxm.ReadOnly = false;
            this.ucYhxm.RegexMessage = "用户姓名输入无效，请重新输入！\r\n长度在50内！";
            this.ucYhxm.RegexText = "^[\\s\\S]{1,50}$";
            this.ucYhxm.Size = new System.Drawing.Size(249, 21);
            this.ucYhxm.TabIndex = 3;
            this.ucYhxm.Value = "";
            //
            // ucSfzhm
            //
            this.ucSfzhm.AutoValidated = true;
            this.ucSfzhm.DataSource = null;
            this.ucSfzhm.DefaultText = "";
            this.ucSfzhm.Empty = false;
            this.ucSfzhm.IsValid = false;
            this.ucSfzhm.LabelText = "身份证号码";
            this.ucSfzhm.LabelWidth = 65;
            this.ucSfzhm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSfzhm.Location = new System.Drawing.Point(305, 77);
            this.ucSfzhm.Name = "ucSfzhm";
            this.ucSfzhm.Need = true;
            this.ucSfzhm.ReadOnly = false;
            this.ucSfzhm.RegexMessage = "身份证号码输入无效，请重新输入！\r\n长度在50内！";
            this.ucSfzhm.RegexText = "^(\\d{15}$|^\\d{18}$|^\\d{17}(\\d|X|x))$";
            this.ucSfzhm.Size = new System.Drawing.Size(233, 21);
            this.ucSfzhm.TabIndex = 4;
            this.ucSfzhm.Value = "";
            //
            // ucYddh
            //
            this.ucYddh.AutoValidated = true;
            this.ucYddh.DataSource = null;
            this.ucYddh.DefaultText = "";
            this.ucYddh.Empty = false;
            this.ucYddh.IsValid = false;
            this.ucYddh.LabelText = "移动电话";
            this.ucYddh.LabelWidth = 54;
            this.ucYddh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYddh.Location = new System.Drawing.Point(20, 104);
            this.ucYddh.Name = "ucYddh";
            this.ucYddh.Need = false;
            this.ucYddh.ReadOnly = false;
            this.ucYddh.RegexMessage = "移动电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucYddh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucYddh.Size = new System.Drawing.Size(239, 21);
            this.ucYddh.TabIndex = 5;
            this.ucYddh.Value = "";
            //
            // ucDwbh
            //
            this.ucDwbh.AutoValidated = true;
            this.ucDwbh.DataSource = null;
            this.ucDwbh.DefaultText = "";
            this.ucDwbh.Empty = false;
            this.ucDwbh.Enabled = false;
            this.ucDwbh.IsValid = false;
            this.ucDwbh.LabelText = "单位编号";
            this.ucDwbh.LabelWidth = 54;
            this.ucDwbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDwbh.Location = new System.Drawing.Point(316, 50);
            this.ucDwbh.Name = "ucDwbh";
            this.ucDwbh.Need = false;
            this.ucDwbh.ReadOnly = false;
            this.ucDwbh.RegexMessage = "单位编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucDwbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDwbh.Size = new System.Drawing.Size(213, 21);
            this.ucDwbh.TabIndex = 6;
            this.ucDwbh.Value = "";
            //
            // ucSzdw
            //
            this.ucSzdw.AutoValidated = true;
            this.ucSzdw.DataName = "";
            this.ucSzdw.DataSource = null;
            this.ucSzdw.DefaultText = "";

            this.ucSzdw.DisplayMember = "";

            this.ucSzdw.Empty = false;
            this.ucSzdw.IsValid = false;
            this.ucSzdw.LabelText = "所在单位";
            this.ucSzdw.LabelWidth = 54;
            this.ucSzdw.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSzdw.Location = new System.Drawing.Point(20, 50);
            this.ucSzdw.Name = "ucSzdw";
            this.ucSzdw.Need = true;
            this.ucSzdw.ReadOnly = false;
            this.ucSzdw.RegexMessage = "所在单位输入无效，请重新输入！\r\n长度在70内！";
            this.ucSzdw.RegexText = "^[\\s\\S]{1,70}$";
            this.ucSzdw.SelectedIndex = -1;

            this.ucSzdw.SelectedValue = null;
            this.ucSzdw.Size = new System.Drawing.Size(249, 21);
            this.ucSzdw.TabIndex = 7;
            this.ucSzdw.Value = "";

            this.ucSzdw.ValueMember = "";

            //
            // ucDwdh
            //
            this.ucDwdh.AutoValidated = true;
            this.ucDwdh.DataSource = null;
            this.ucDwdh.DefaultText = "";
            this.ucDwdh.Empty = false;
            this.ucDwdh.IsValid = false;
            this.ucDwdh.LabelText = "单位电话";
            this.ucDwdh.LabelWidth = 54;
            this.ucDwdh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDwdh.Location = new System.Drawing.Point(316, 104);
            this.ucDwdh.Name = "ucDwdh";
            this.ucDwdh.Need = false;
            this.ucDwdh.ReadOnly = false;
            this.ucDwdh.RegexMessage = "单位电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucDwdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDwdh.Size = new System.Drawing.Size(213, 21);
            this.ucDwdh.TabIndex = 8;
            this.ucDwdh.Value = "";
            //
            // ucSzmm
            //
            this.ucSzmm.AutoValidated = true;
            this.ucSzmm.DataSource = null;
            this.ucSzmm.DefaultText = "";
            this.ucSzmm.Empty = false;
            this.ucSzmm.IsValid = false;
            this.ucSzmm.LabelText = "设置开标密码";
            this.ucSzmm.LabelWidth = 78;
            this.ucSzmm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSzmm.Location = new System.Drawing.Point(6, 20);
            this.ucSzmm.Name = "ucSzmm";
            this.ucSzmm.Need = true;
            this.ucSzmm.ReadOnly = false;
            this.ucSzmm.RegexMessage = "设置密码输入无效，请重新输入！\r\n长度在50内！";
            this.ucSzmm.RegexText = "^[\\s\\S]{1,50}$";
            this.ucSzmm.Size = new System.Drawing.Size(344, 21);
            this.ucSzmm.TabIndex = 9;
            this.ucSzmm.Value = "";
            //
            // ucBlrq
            //
            this.ucBlrq.AutoValidated = true;
            this.ucBlrq.DataSource = null;
            this.ucBlrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Empty;
            this.ucBlrq.DefaultText = "";
            this.ucBlrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBlrq.Empty = true;
            this.ucBlrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBlrq.IsValid = false;
            this.ucBlrq.LabelText = "办理日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBlrq.Location = new System.Drawing.Point(20, 229);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "办理日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBlrq.Size = new System.Drawing.Size(178, 21);
            this.ucBlrq.TabIndex = 10;
            this.ucBlrq.Value = "1900-01-01 10:09:57";
            //
            // ucState
            //
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = false;
            this.ucState.IsValid = false;
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 36;
            this.ucState.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucState.Location = new System.Drawing.Point(400, 258);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(178, 21);
            this.ucState.TabIndex = 12;
            this.ucState.Value = "";
            this.ucState.Visible = false;
            //
            // gbClient
            //
            this.gbClient.Controls.Add(this.ucCreatDate);
            this.gbClient.Controls.Add(this.label5);
            this.gbClient.Controls.Add(this.label4);
            this.gbClient.Controls.Add(this.label3);
            this.gbClient.Controls.Add(this.label2);
            this.gbClient.Controls.Add(this.groupBox1);
            this.gbClient.Controls.Add(this.ucYhlx);
            this.gbClient.Controls.Add(this.ucYhbh);
            this.gbClient.Controls.Add(this.ucYhxm);
            this.gbClient.Controls.Add(this.ucSfzhm);
            this.gbClient.Controls.Add(this.ucYddh);
            this.gbClient.Controls.Add(this.ucDwbh);
            this.gbClient.Controls.Add(this.ucSzdw);
            this.gbClient.Controls.Add(this.ucDwdh);
            this.gbClient.Controls.Add(this.ucBlrq);
            this.gbClient.Controls.Add(this.ucState);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(772, 307);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "竞争性发包密码管理（或人员管理）";

            //
            // ucCreatDate
            //
            this.ucCreatDate.AutoValidated = true;
            this.ucCreatDate.DataSource = null;
            this.ucCreatDate.DefaultMode = LZTools.Forms.DateTimeDefaultMode.SystemDate;
            this.ucCreatDate.DefaultText = "";
            this.ucCreatDate.DefaultValue = new System.DateTime(((long)(0)));
            this.ucCreatDate.Empty = false;
            this.ucCreatDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreatDate.IsValid = false;
            this.ucCreatDate.LabelText = "CreatDate";
            this.ucCreatDate.LabelWidth = 54;
            this.ucCreatDate.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreatDate.Location = new System.Drawing.Point(192, 258);
            this.ucCreatDate.Name = "ucCreatDate";
            this.ucCreatDate.Need = false;
            this.ucCreatDate.ReadOnly = false;
            this.ucCreatDate.RegexMessage = "备案时间输入无效，请重新输入！\r\n长度在100内！";
            this.ucCreatDate.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreatDate.Size = new System.Drawing.Size(178, 21);
            this.ucCreatDate.TabIndex = 106;
            this.ucCreatDate.Value = "2009-09-09 01:09:33";
            this.ucCreatDate.Visible = false;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(544, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(213, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "请牢记开标密码，否则作废标处理。";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(544, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "注意：在开标现场将使用本密码，";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(544, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(188, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "必须是新的18位，否则无法保存";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(544, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "请核对显示的企业编号";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnResetPwd);
            this.groupBox1.Controls.Add(this.ucSzmm2);
            this.groupBox1.Controls.Add(this.ucSzmm);
            this.groupBox1.Location = new System.Drawing.Point(20, 131);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(509, 82);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置开标密码";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(365, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "密码区分大小写";
            //
            // btnResetPwd
            //
            this.btnResetPwd.Enabled = false;
            this.btnResetPwd.Location = new System.Drawing.Point(367, 45);
            this.btnResetPwd.Name = "btnResetPwd";
            this.btnResetPwd.Size = new System.Drawing.Size(87, 23);
            this.btnResetPwd.TabIndex = 14;
            this.btnResetPwd.Text = "重置用户密码";
            this.btnResetPwd.UseVisualStyleBackColor = true;
            this.btnResetPwd.Click += new System.EventHandler(this.btnResetPwd_Click);
            //
            // ucSzmm2
            //
            this.ucSzmm2.AutoValidated = true;
            this.ucSzmm2.DataSource = null;
            this.ucSzmm2.DefaultText = "";
            this.ucSzmm2.Empty = false;
            this.ucSzmm2.IsValid = false;
            this.ucSzmm2.LabelText = "确认开标密码";
            this.ucSzmm2.LabelWidth = 78;
            this.ucSzmm2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSzmm2.Location = new System.Drawing.Point(6, 47);
            this.ucSzmm2.Name = "ucSzmm2";
            this.ucSzmm2.Need = true;
            this.ucSzmm2.ReadOnly = false;
            this.ucSzmm2.RegexMessage = "确认开标密码输入无效，请重新输入！\r\n长度在50内！";
            this.ucSzmm2.RegexText = "^[\\s\\S]{1,50}$";
            this.ucSzmm2.Size = new System.Drawing.Size(344, 21);
            this.ucSzmm2.TabIndex = 13;
            this.ucSzmm2.Value = "";
            //
            // UCEditJZXFBMMGL
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditJZXFBMMGL";
            this.Size = new System.Drawing.Size(772, 307);
            this.gbClient.ResumeLayout(false);
            this.gbClient.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 通用界面接口实现
        /// <summary>
        /// 根据编号绑定数据
        /// </summary>
        /// <param name="Id"></param>
        public void BindData(string Id)
        {
            DMNJZXFBMMGL dmn = null;
            // In PK mode the record is loaded by id. Otherwise the id is kept as FK and dmn stays
            // null, so the null branch of the overload runs and the form is left empty for a new
            // entry.
            if (PKBindMode)
            {
                PK = Id;
                dmn = new DMNJZXFBMMGL();
                dmn.Id = PK;
                dmn = CommonSrv.LoadEntity(dmn) as DMNJZXFBMMGL;
            }
            else FK = Id;
            this.BindData(dmn);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dmn"></param>
        public void BindData(JALNENIA.DMNBase dmn)
        {
            DMNJZXFBMMGL data = dmn as DMNJZXFBMMGL;
            boundData = data;
            if (data != null)
            {
                HasData = true;
                PK = dmn.Id;
                ucYhlx.Text = data.Yhlx;
                ucYhbh.Text = data.Yhbh;
                ucYhxm.Text = data.Yhxm;
                ucSfzhm.Text = data.Sfzhm;
                ucYddh.Text = data.Yddh;
                ucDwbh.Text = data.Dwbh;
                ucSzdw.Text = data.Szdw;
                ucDwdh.Text = data.Dwdh;
                // When adding, both password boxes end up empty so a new password must be typed.
                // When editing, both get the placeholder, which passes the equality check in
                // Validate and tells GetData to keep boundData.Szmm.
                if (Action == LZDataAction.Add)
                {
                    ucSzmm.Text = "UNCHANGED_PWD_PLACEHOLDER";
                    ucSzmm.Text = "";
                    ucSzmm2.Text = "";
                }
                else
                {
                    ucSzmm.Text = "UNCHANGED_PWD_PLACEHOLDER";
                    ucSzmm2.Text = "UNCHANGED_PWD_PLACEHOLDER";
                }
                // A stored year before 1900 (for example DateTime.MinValue, year 1) shows today's
                // date instead of that date.
                ucBlrq.Text = data.Blrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd") : data.Blrq.ToString("yyyy-MM-dd ");
                State= data.State;
                ucCreatDate.Text = data.Createdate.ToString("yyyy-MM-dd");

                // State "1" keeps the reset button disabled for this record.
                if (this.State == "1") this.btnResetPwd.Enabled = false;
            }
            else
            {
                ucYhlx.Enabled = true;
                this.btnResetPwd.Enabled = false;
                HasData = false;
            }
        }
        public IIdentifiedBase GetData()
        {
            DMNJZXFBMMGL dmn = new DMNJZXFBMMGL();
            // An empty PK means a new record, so a new id is fetched from CommonSrv.
            dmn.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            dmn.Yhlx = ucYhlx.Text;
            dmn.Yhbh = ucYhbh.Text;
            dmn.Yhxm = ucYhxm.Text;
            dmn.Sfzhm = ucSfzhm.Text;
            dmn.Yddh = ucYddh.Text;
            dmn.Dwbh = ucDwbh.Text;
            dmn.Szdw = ucSzdw.Text;
            dmn.Dwdh = ucDwdh.Text;
            // The placeholder keeps the already encrypted stored password, but only if a record
            // was bound. Any other text is trimmed and encrypted, so an empty box is encrypted as
            // an empty string.
            dmn.Szmm = (ucSzmm.Text == "UNCHANGED_PWD_PLACEHOLDER" && boundData != null) ? boundData.Szmm : DMN.BaseBLL.EncryptPwd(ucSzmm.Text.Trim());
            // 未勾选的日期框取当前时间（同日期框未勾选时的值）
            dmn.Blrq = ucBlrq.Text == "" ? DateTime.Now : DateTime.Parse(ucBlrq.Text);
            dmn.State = State;
            // GetUserInfo below overwrites Createdate with the logged-in user's value in Add mode,
            // so this parsed date only survives when editing.
            dmn.Createdate = ucCreatDate.Text == "" ? DateTime.Now : DateTime.Parse(ucCreatDate.Text);

            GetUserInfo(dmn);
            return dmn;
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void Clear()
        {
            ucYhlx.Clear();
            ucYhbh.Clear();
            ucYhxm.Clear();
            ucSfzhm.Clear();
            ucYddh.Clear();
            ucDwbh.Clear();
            ucSzdw.Clear();
            ucDwdh.Clear();
            ucSzmm.Clear();
            ucBlrq.Clear();
            ucState.Clear();
            // Same resets as Clear; the FK set in BindData is not touched by either method.
            State = "0";
        }

        public void ClearButFK()
        {
            ucYhlx.Clear();
            ucYhbh.Clear();
            ucYhxm.Clear();
            ucSfzhm.Clear();
            ucYddh.Clear();
            ucDwbh.Clear();
            ucSzdw.Clear();
            ucDwdh.Clear();
            ucSzmm.Clear();
            ucBlrq.Clear();
            ucState.Clear();
            State = "0";
        }
        #endregion

        #region IUCEidt 实现
        /// <summary>
        /// 界面是否只读
        /// </summary>
        /// <param name="readOnly"></param>
        protected override void ChangedAction(bool readOnly)
        {
            // ucYhlx, ucYhbh and ucDwbh are not toggled here: the user and unit numbers are filled
            // from the combos, and ucYhlx is switched by AddInit and isEnabledbtnResetPwd.
            ucYhxm.Enabled = !readOnly;
            ucSfzhm.Enabled = !readOnly;
            ucYddh.Enabled = !readOnly;
            ucSzdw.Enabled = !readOnly;
            ucDwdh.Enabled = !readOnly;
            ucSzmm.Enabled = !readOnly;
            ucBlrq.Enabled = !readOnly;
            ucState.Enabled = !readOnly;
            ucSzmm2.Enabled = !readOnly;
        }
        /// <summary>
        /// 添加初始化时调用
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            ucYhlx.Enabled = true;
            ucYhlx.Enabled = true;
        }

        #endregion

        #region 初始化数据

        /// <summary>
        /// 初始化数据
        /// </summary>
        public virtual void InitData()
        {
            // The unit combo shows qymc and uses qybh as its value, and that value is what
            // ucSzdw_SelectedIndexChanged copies into the unit number.
            UCGUIHelper.BindComboBox("v_qy_dljg", ucSzdw, "qymc", "qybh");
            UCGUIHelper.BindComboBoxValue("用户类型", ucYhlx, true);
            ucBlrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.btnResetPwd.Enabled = true;

            // Both combos are registered with the base class list before ComboxIsEnable runs over
            // it.
            EnableCombox.Add(ucSzdw);
            EnableCombox.Add(ucYhlx);
            ComboxIsEnable();
        }

        #region 所在单位选择事件
        /// <summary>
        /// 根据单位名称查找单位编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucSzdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ucSzdw.SelectedValue == null) return;
            // While the combo is still binding, SelectedValue can be the row object itself, and
            // its ToString gives this type name instead of a qybh. In that case the unit number is
            // cleared rather than filled with the type name.
            if (ucSzdw.SelectedValue.ToString() == "System.Data.DataRowView")
                ucDwbh.Text = "";
            else
                ucDwbh.Text = ucSzdw.SelectedValue.ToString();
        }

        #endregion

        void ucYhlx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ucYhlx.SelectedValue == null) return;
            // The user number comes from JZXFBGLBLL for the selected user-type value, so changing
            // the type replaces any number shown.
            ucYhbh.Text = JZXFBGLBLL.GetYhbh(ucYhlx.SelectedValue.ToString());
        }
        #endregion



        #region 验证数据

        public override bool Validate()
        {
            bool flag = base.Validate();
            // On a mismatch both boxes are emptied, so the user must retype both. In edit mode two
            // placeholders compare equal, so an unchanged password passes.
            if (ucSzmm2.Text != ucSzmm.Text)
            {
                validateMsg.AppendLine("开标密码和确认开标密码不一致，请重新设置。");
                ucSzmm.Text = "";
                ucSzmm2.Text = "";
                flag = false;
            }

            // Compares the displayed type text, and only blocks Add, so existing records of this
            // type can still be edited.
            if (ucYhlx.Text == "招标办负责人" && this.Action == LZDataAction.Add)
            {
                validateMsg.AppendLine("对不起，您没有权限添加招标办开标人员。");
                flag = false;
            }
            return flag;
        }
        #endregion

        #region 显示密码

        public bool ShowOK()
        {
            // The placeholder means the password was not changed, so no dialog appears and true is
            // returned. Otherwise the typed plain password is shown, and only OK on the dialog
            // returns true.
            if (ucSzmm.Text != "UNCHANGED_PWD_PLACEHOLDER")
            {
                FormOK form = new FormOK( String.Format("注意：\r\n您的开标密码为：“{0}”，\r\n在开标现场将使用本密码，请牢记该密码，否则作废标处理。",ucSzmm.Text));
                if (form.ShowDialog() == DialogResult.OK) return true;
                else return false;
            }
            else return true;
        }
        #endregion

        #region 用户信息接口实现
        public UserLog GetUserlog
        {
            get
            {
                // Each get builds a new UserLog and the setter discards its value, so GetUserInfo
                // reads whatever that new instance's GetUserInfo returns.
                return new UserLog();
            }
            set
            {
            }
        }

        public void GetUserInfo(object dmnbase)
        {
            // The as cast gives null for any other type, and the following assignments assume a
            // DMNJZXFBMMGL is passed, as GetData does.
            DMNJZXFBMMGL dmn = dmnbase as DMNJZXFBMMGL;
            IDMNUserBase ul = this.GetUserlog.GetUserInfo();
            dmn.Loginid = ul.Loginid;
            dmn.Loginname = ul.Loginname;
            if (Action == LZDataAction.Add)
            {
                dmn.Createdate = ul.Createdate;
            }
            dmn.Operater = ul.Operater;
        }
        #endregion



        #region 初始化用户密码 专用
        /// <summary>
        /// 初始化用户密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetPwd_Click(object sender, EventArgs e)
        {
            // An empty user number means no user is shown; checking this first also makes the
            // Substring below safe, since the trimmed text has at least one character.
            if (this.ucYhbh.Text.Trim() == "")
            {
                UCGUIHelper.MessageToUserWarning("请先添加或选择用户。");
                return;
            }
            // Numbers starting with Z or z are refused here and sent to the separate user
            // management screen.
            if (this.ucYhbh.Text.Trim().Substring(0, 1).ToUpper() == "Z")
            {
                UCGUIHelper.MessageToUserWarning("招标办负责人的密码初始化，请到“用户管理”中。");
                return ;
            }
            if (UCGUIHelper.MessageQuestion("确认要初始化该用户密码吗？", "提示") == DialogResult.OK)
            {
                // Updates only the stored password of the record with this PK, using the encrypted
                // form of the fixed reset value that the success message reports.
                if (!JZXFBGLBLL.UpdateJZXFBMMGL(DMN.BaseBLL.EncryptPwd("123123"), this.PK))
                {
                    UCGUIHelper.MessageToUserWarning("用户密码修改失败！");
                }
                else
                {
                    UCGUIHelper.MessageToUser("用户密码已经初始化为123123。");
                }
            }
        }

        #endregion


        /// <summary>
        /// 设置重置密码按钮是否可用，用户类型与之相反
        /// </summary>
        /// <param name="enabled"></param>
        public void isEnabledbtnResetPwd(bool enabled)
        {
            this.btnResetPwd.Enabled = enabled;
            // The reset button and the user-type combo are always set opposite: when one is
            // enabled, the other is disabled.
            this.ucYhlx.Enabled =! enabled;
        }


        /// <summary>
        /// 将界面上的密码、用户编号、用户类型和用户姓名写入mmgl
        /// </summary>
        public void GetDMNJZXFBMMGL()
        {
            mmgl.Szmm = ucSzmm.Text;
            mmgl.Yhbh = ucYhbh.Text;
            mmgl.Yhlx = ucYhlx.Text;
            mmgl.Yhxm = ucYhxm.Text;
        }
    }
}
