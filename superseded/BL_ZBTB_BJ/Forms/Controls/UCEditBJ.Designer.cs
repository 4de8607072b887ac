using System;

using System.Windows.Forms;
using System.Drawing;
using LZTools.Forms;
using NORTAVEL.DMN;

namespace BL_ZBTB_BJ.Forms.Controls
{
    partial class UCEditBJ
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private   UCDataItem ucBjbh;
        private   UCDataItem ucGclb;
        private   UCDataItem ucXmmc;
        private   UCDataItem ucSqlxdw;
        private   UCDataItem ucDwxz;
        private   UCDataItem ucLxdz;
        private   UCDataItem ucSpbm;
        private   UCDataItem ucPzwh;
        private   UCDataDateTime ucPzrq;
        private   UCDataItem ucBbwjbt;
        private   UCDataItem ucGcdd;
        private   UCDataItem ucGcgm;
        private   UCDataItem ucTzje;
        private   UCDataItem ucJzmj;
        private   UCDataItem ucGyzj;
        private   UCDataItem ucSyzj;
        private   UCDataItem ucWgzftz;
        private   UCDataItem ucWgsrtz;
        private   UCDataDateTime ucJhkgrq;
        private   UCDataDateTime ucJhjgrq;
        private   UCDataItem ucFddbr;
        private   UCDataItem ucJbr;
        private   UCDataItem ucLxdh;
        private   UCDataItem ucBjglbm;
        private   UCDataItem ucBz;
        private   UCDataDateTime ucTbrq;
        private   UCDataDateTime ucBlrq;
        private GroupBox gbClient;
        
        #region 组件设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucGclb = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucSqlxdw = new LZTools.Forms.UCDataItem();
            this.ucDwxz = new LZTools.Forms.UCDataItem();
            this.ucLxdz = new LZTools.Forms.UCDataItem();
            this.ucSpbm = new LZTools.Forms.UCDataItem();
            this.ucPzwh = new LZTools.Forms.UCDataItem();
            this.ucPzrq = new LZTools.Forms.UCDataDateTime();
            this.ucBbwjbt = new LZTools.Forms.UCDataItem();
            this.ucGcdd = new LZTools.Forms.UCDataItem();
            this.ucGcgm = new LZTools.Forms.UCDataItem();
            this.ucTzje = new LZTools.Forms.UCDataItem();
            this.ucJzmj = new LZTools.Forms.UCDataItem();
            this.ucGyzj = new LZTools.Forms.UCDataItem();
            this.ucSyzj = new LZTools.Forms.UCDataItem();
            this.ucWgzftz = new LZTools.Forms.UCDataItem();
            this.ucWgsrtz = new LZTools.Forms.UCDataItem();
            this.ucJhkgrq = new LZTools.Forms.UCDataDateTime();
            this.ucJhjgrq = new LZTools.Forms.UCDataDateTime();
            this.ucFddbr = new LZTools.Forms.UCDataItem();
            this.ucJbr = new LZTools.Forms.UCDataItem();
            this.ucLxdh = new LZTools.Forms.UCDataItem();
            this.ucBjglbm = new LZTools.Forms.UCDataItem();
            this.ucBz = new LZTools.Forms.UCDataItem();
            this.ucTbrq = new LZTools.Forms.UCDataDateTime();
            this.ucBlrq = new LZTools.Forms.UCDataDateTime();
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
            // ucGclb
            // 
            this.ucGclb.AutoValidated = true;
            this.ucGclb.DataSource = null;
            this.ucGclb.DefaultText = "";
            this.ucGclb.Empty = false;
            this.ucGclb.LabelText = "工程类别";
            this.ucGclb.LabelWidth = 54;
            this.ucGclb.Location = new System.Drawing.Point(210, 23);
            this.ucGclb.Name = "ucGclb";
            this.ucGclb.Need = false;
            this.ucGclb.ReadOnly = false;
            this.ucGclb.RegexMessage = "工程类别输入无效，请重新输入！\r\n长度在50内！";
            this.ucGclb.RegexText = "^[\\s\\S]{0,50}$";
            this.ucGclb.Size = new System.Drawing.Size(178, 21);
            this.ucGclb.TabIndex = 2;
            this.ucGclb.Value = "";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.Location = new System.Drawing.Point(400, 23);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在200内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,200}$";
            this.ucXmmc.Size = new System.Drawing.Size(178, 21);
            this.ucXmmc.TabIndex = 3;
            this.ucXmmc.Value = "";
            // 
            // ucSqlxdw
            // 
            this.ucSqlxdw.AutoValidated = true;
            this.ucSqlxdw.DataSource = null;
            this.ucSqlxdw.DefaultText = "";
            this.ucSqlxdw.Empty = false;
            this.ucSqlxdw.LabelText = "建设单位";
            this.ucSqlxdw.LabelWidth = 54;
            this.ucSqlxdw.Location = new System.Drawing.Point(20, 53);
            this.ucSqlxdw.Name = "ucSqlxdw";
            this.ucSqlxdw.Need = false;
            this.ucSqlxdw.ReadOnly = false;
            this.ucSqlxdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucSqlxdw.RegexText = "^[\\s\\S]{0,50}$";
            this.ucSqlxdw.Size = new System.Drawing.Size(178, 21);
            this.ucSqlxdw.TabIndex = 4;
            this.ucSqlxdw.Value = "";
            // 
            // ucDwxz
            // 
            this.ucDwxz.AutoValidated = true;
            this.ucDwxz.DataSource = null;
            this.ucDwxz.DefaultText = "";
            this.ucDwxz.Empty = false;
            this.ucDwxz.LabelText = "单位性质";
            this.ucDwxz.LabelWidth = 54;
            this.ucDwxz.Location = new System.Drawing.Point(210, 53);
            this.ucDwxz.Name = "ucDwxz";
            this.ucDwxz.Need = false;
            this.ucDwxz.ReadOnly = false;
            this.ucDwxz.RegexMessage = "单位性质输入无效，请重新输入！\r\n长度在50内！";
            this.ucDwxz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDwxz.Size = new System.Drawing.Size(178, 21);
            this.ucDwxz.TabIndex = 5;
            this.ucDwxz.Value = "";
            // 
            // ucLxdz
            // 
            this.ucLxdz.AutoValidated = true;
            this.ucLxdz.DataSource = null;
            this.ucLxdz.DefaultText = "";
            this.ucLxdz.Empty = false;
            this.ucLxdz.LabelText = "联系地址";
            this.ucLxdz.LabelWidth = 54;
            this.ucLxdz.Location = new System.Drawing.Point(400, 53);
            this.ucLxdz.Name = "ucLxdz";
            this.ucLxdz.Need = false;
            this.ucLxdz.ReadOnly = false;
            this.ucLxdz.RegexMessage = "联系地址输入无效，请重新输入！\r\n长度在200内！";
            this.ucLxdz.RegexText = "^[\\s\\S]{0,200}$";
            this.ucLxdz.Size = new System.Drawing.Size(178, 21);
            this.ucLxdz.TabIndex = 6;
            this.ucLxdz.Value = "";
            // 
            // ucSpbm
            // 
            this.ucSpbm.AutoValidated = true;
            this.ucSpbm.DataSource = null;
            this.ucSpbm.DefaultText = "";
            this.ucSpbm.Empty = false;
            this.ucSpbm.LabelText = "审批部门";
            this.ucSpbm.LabelWidth = 54;
            this.ucSpbm.Location = new System.Drawing.Point(20, 83);
            this.ucSpbm.Name = "ucSpbm";
            this.ucSpbm.Need = false;
            this.ucSpbm.ReadOnly = false;
            this.ucSpbm.RegexMessage = "审批部门输入无效，请重新输入！\r\n长度在50内！";
            this.ucSpbm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucSpbm.Size = new System.Drawing.Size(178, 21);
            this.ucSpbm.TabIndex = 7;
            this.ucSpbm.Value = "";
            // 
            // ucPzwh
            // 
            this.ucPzwh.AutoValidated = true;
            this.ucPzwh.DataSource = null;
            this.ucPzwh.DefaultText = "";
            this.ucPzwh.Empty = false;
            this.ucPzwh.LabelText = "批准文号";
            this.ucPzwh.LabelWidth = 54;
            this.ucPzwh.Location = new System.Drawing.Point(210, 83);
            this.ucPzwh.Name = "ucPzwh";
            this.ucPzwh.Need = false;
            this.ucPzwh.ReadOnly = false;
            this.ucPzwh.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在100内！";
            this.ucPzwh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucPzwh.Size = new System.Drawing.Size(178, 21);
            this.ucPzwh.TabIndex = 8;
            this.ucPzwh.Value = "";
            // 
            // ucPzrq
            // 
            this.ucPzrq.AutoValidated = true;
            this.ucPzrq.DataSource = null;
            this.ucPzrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Empty;
            this.ucPzrq.DefaultText = "";
            this.ucPzrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucPzrq.Empty = true;
            this.ucPzrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucPzrq.LabelText = "批准日期";
            this.ucPzrq.LabelWidth = 54;
            this.ucPzrq.Location = new System.Drawing.Point(400, 83);
            this.ucPzrq.Name = "ucPzrq";
            this.ucPzrq.Need = true;
            this.ucPzrq.ReadOnly = false;
            this.ucPzrq.RegexMessage = "批准日期输入无效，请重新输入！";
            this.ucPzrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucPzrq.Size = new System.Drawing.Size(188, 21);
            this.ucPzrq.TabIndex = 9;
            this.ucPzrq.Value = "";
            // 
            // ucBbwjbt
            // 
            this.ucBbwjbt.AutoValidated = true;
            this.ucBbwjbt.DataSource = null;
            this.ucBbwjbt.DefaultText = "";
            this.ucBbwjbt.Empty = false;
            this.ucBbwjbt.LabelText = "备案文件标题";
            this.ucBbwjbt.LabelWidth = 78;
            this.ucBbwjbt.Location = new System.Drawing.Point(20, 113);
            this.ucBbwjbt.Name = "ucBbwjbt";
            this.ucBbwjbt.Need = false;
            this.ucBbwjbt.ReadOnly = false;
            this.ucBbwjbt.RegexMessage = "备案文件标题输入无效，请重新输入！\r\n长度在200内！";
            this.ucBbwjbt.RegexText = "^[\\s\\S]{0,200}$";
            this.ucBbwjbt.Size = new System.Drawing.Size(178, 21);
            this.ucBbwjbt.TabIndex = 10;
            this.ucBbwjbt.Value = "";
            // 
            // ucGcdd
            // 
            this.ucGcdd.AutoValidated = true;
            this.ucGcdd.DataSource = null;
            this.ucGcdd.DefaultText = "";
            this.ucGcdd.Empty = false;
            this.ucGcdd.LabelText = "工程地点";
            this.ucGcdd.LabelWidth = 54;
            this.ucGcdd.Location = new System.Drawing.Point(210, 113);
            this.ucGcdd.Name = "ucGcdd";
            this.ucGcdd.Need = false;
            this.ucGcdd.ReadOnly = false;
            this.ucGcdd.RegexMessage = "工程地点输入无效，请重新输入！\r\n长度在200内！";
            this.ucGcdd.RegexText = "^[\\s\\S]{0,200}$";
            this.ucGcdd.Size = new System.Drawing.Size(178, 21);
            this.ucGcdd.TabIndex = 11;
            this.ucGcdd.Value = "";
            // 
            // ucGcgm
            // 
            this.ucGcgm.AutoValidated = true;
            this.ucGcgm.DataSource = null;
            this.ucGcgm.DefaultText = "";
            this.ucGcgm.Empty = false;
            this.ucGcgm.LabelText = "工程规模";
            this.ucGcgm.LabelWidth = 54;
            this.ucGcgm.Location = new System.Drawing.Point(400, 113);
            this.ucGcgm.Name = "ucGcgm";
            this.ucGcgm.Need = false;
            this.ucGcgm.ReadOnly = false;
            this.ucGcgm.RegexMessage = "工程规模输入无效，请重新输入！\r\n长度在200内！";
            this.ucGcgm.RegexText = "^[\\s\\S]{0,200}$";
            this.ucGcgm.Size = new System.Drawing.Size(178, 21);
            this.ucGcgm.TabIndex = 12;
            this.ucGcgm.Value = "";
            // 
            // ucTzje
            // 
            this.ucTzje.AutoValidated = true;
            this.ucTzje.DataSource = null;
            this.ucTzje.DefaultText = "";
            this.ucTzje.Empty = false;
            this.ucTzje.LabelText = "投资金额";
            this.ucTzje.LabelWidth = 54;
            this.ucTzje.Location = new System.Drawing.Point(20, 143);
            this.ucTzje.Name = "ucTzje";
            this.ucTzje.Need = false;
            this.ucTzje.ReadOnly = false;
            this.ucTzje.RegexMessage = "投资金额输入无效，必须为数字,请重新输入！";
            this.ucTzje.RegexText = "^\\d+$";
            this.ucTzje.Size = new System.Drawing.Size(178, 21);
            this.ucTzje.TabIndex = 13;
            this.ucTzje.Value = "";
            // 
            // ucJzmj
            // 
            this.ucJzmj.AutoValidated = true;
            this.ucJzmj.DataSource = null;
            this.ucJzmj.DefaultText = "";
            this.ucJzmj.Empty = false;
            this.ucJzmj.LabelText = "建筑面积";
            this.ucJzmj.LabelWidth = 54;
            this.ucJzmj.Location = new System.Drawing.Point(210, 143);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = false;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "建筑面积输入无效，必须为数字,请重新输入！";
            this.ucJzmj.RegexText = "^\\d+$";
            this.ucJzmj.Size = new System.Drawing.Size(178, 21);
            this.ucJzmj.TabIndex = 14;
            this.ucJzmj.Value = "";
            // 
            // ucGyzj
            // 
            this.ucGyzj.AutoValidated = true;
            this.ucGyzj.DataSource = null;
            this.ucGyzj.DefaultText = "";
            this.ucGyzj.Empty = false;
            this.ucGyzj.LabelText = "国有资金";
            this.ucGyzj.LabelWidth = 54;
            this.ucGyzj.Location = new System.Drawing.Point(400, 143);
            this.ucGyzj.Name = "ucGyzj";
            this.ucGyzj.Need = false;
            this.ucGyzj.ReadOnly = false;
            this.ucGyzj.RegexMessage = "国有资金输入无效，必须为数字,请重新输入！";
            this.ucGyzj.RegexText = "^\\d+$";
            this.ucGyzj.Size = new System.Drawing.Size(178, 21);
            this.ucGyzj.TabIndex = 15;
            this.ucGyzj.Value = "";
            // 
            // ucSyzj
            // 
            this.ucSyzj.AutoValidated = true;
            this.ucSyzj.DataSource = null;
            this.ucSyzj.DefaultText = "";
            this.ucSyzj.Empty = false;
            this.ucSyzj.LabelText = "私有资金";
            this.ucSyzj.LabelWidth = 54;
            this.ucSyzj.Location = new System.Drawing.Point(20, 173);
            this.ucSyzj.Name = "ucSyzj";
            this.ucSyzj.Need = false;
            this.ucSyzj.ReadOnly = false;
            this.ucSyzj.RegexMessage = "私有资金输入无效，必须为数字,请重新输入！";
            this.ucSyzj.RegexText = "^\\d+$";
            this.ucSyzj.Size = new System.Drawing.Size(178, 21);
            this.ucSyzj.TabIndex = 16;
            this.ucSyzj.Value = "";
            // 
            // ucWgzftz
            // 
            this.ucWgzftz.AutoValidated = true;
            this.ucWgzftz.DataSource = null;
            this.ucWgzftz.DefaultText = "";
            this.ucWgzftz.Empty = false;
            this.ucWgzftz.LabelText = "外国政府投资";
            this.ucWgzftz.LabelWidth = 78;
            this.ucWgzftz.Location = new System.Drawing.Point(210, 173);
            this.ucWgzftz.Name = "ucWgzftz";
            this.ucWgzftz.Need = false;
            this.ucWgzftz.ReadOnly = false;
            this.ucWgzftz.RegexMessage = "外国政府投资输入无效，必须为数字,请重新输入！";
            this.ucWgzftz.RegexText = "^\\d+$";
            this.ucWgzftz.Size = new System.Drawing.Size(178, 21);
            this.ucWgzftz.TabIndex = 17;
            this.ucWgzftz.Value = "";
            // 
            // ucWgsrtz
            // 
            this.ucWgsrtz.AutoValidated = true;
            this.ucWgsrtz.DataSource = null;
            this.ucWgsrtz.DefaultText = "";
            this.ucWgsrtz.Empty = false;
            this.ucWgsrtz.LabelText = "外国私人投资";
            this.ucWgsrtz.LabelWidth = 78;
            this.ucWgsrtz.Location = new System.Drawing.Point(400, 173);
            this.ucWgsrtz.Name = "ucWgsrtz";
            this.ucWgsrtz.Need = false;
            this.ucWgsrtz.ReadOnly = false;
            this.ucWgsrtz.RegexMessage = "外国私人投资输入无效，必须为数字,请重新输入！";
            this.ucWgsrtz.RegexText = "^\\d+$";
            this.ucWgsrtz.Size = new System.Drawing.Size(178, 21);
            this.ucWgsrtz.TabIndex = 18;
            this.ucWgsrtz.Value = "";
            // 
            // ucJhkgrq
            // 
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Empty;
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = true;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 78;
            this.ucJhkgrq.Location = new System.Drawing.Point(20, 203);
            this.ucJhkgrq.Name = "ucJhkgrq";
            this.ucJhkgrq.Need = false;
            this.ucJhkgrq.ReadOnly = false;
            this.ucJhkgrq.RegexMessage = "计划开工日期输入无效，请重新输入！";
            this.ucJhkgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucJhkgrq.Size = new System.Drawing.Size(178, 21);
            this.ucJhkgrq.TabIndex = 19;
            this.ucJhkgrq.Value = "";
            // 
            // ucJhjgrq
            // 
            this.ucJhjgrq.AutoValidated = true;
            this.ucJhjgrq.DataSource = null;
            this.ucJhjgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Empty;
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = true;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 78;
            this.ucJhjgrq.Location = new System.Drawing.Point(210, 203);
            this.ucJhjgrq.Name = "ucJhjgrq";
            this.ucJhjgrq.Need = false;
            this.ucJhjgrq.ReadOnly = false;
            this.ucJhjgrq.RegexMessage = "计划竣工日期输入无效，请重新输入！";
            this.ucJhjgrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucJhjgrq.Size = new System.Drawing.Size(178, 21);
            this.ucJhjgrq.TabIndex = 20;
            this.ucJhjgrq.Value = "";
            // 
            // ucFddbr
            // 
            this.ucFddbr.AutoValidated = true;
            this.ucFddbr.DataSource = null;
            this.ucFddbr.DefaultText = "";
            this.ucFddbr.Empty = false;
            this.ucFddbr.LabelText = "法定代表人";
            this.ucFddbr.LabelWidth = 66;
            this.ucFddbr.Location = new System.Drawing.Point(400, 203);
            this.ucFddbr.Name = "ucFddbr";
            this.ucFddbr.Need = false;
            this.ucFddbr.ReadOnly = false;
            this.ucFddbr.RegexMessage = "法定代表人输入无效，请重新输入！\r\n长度在50内！";
            this.ucFddbr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFddbr.Size = new System.Drawing.Size(178, 21);
            this.ucFddbr.TabIndex = 21;
            this.ucFddbr.Value = "";
            // 
            // ucJbr
            // 
            this.ucJbr.AutoValidated = true;
            this.ucJbr.DataSource = null;
            this.ucJbr.DefaultText = "";
            this.ucJbr.Empty = false;
            this.ucJbr.LabelText = "经办人";
            this.ucJbr.LabelWidth = 42;
            this.ucJbr.Location = new System.Drawing.Point(20, 233);
            this.ucJbr.Name = "ucJbr";
            this.ucJbr.Need = false;
            this.ucJbr.ReadOnly = false;
            this.ucJbr.RegexMessage = "经办人输入无效，请重新输入！\r\n长度在50内！";
            this.ucJbr.RegexText = "^[\\s\\S]{0,50}$";
            this.ucJbr.Size = new System.Drawing.Size(178, 21);
            this.ucJbr.TabIndex = 22;
            this.ucJbr.Value = "";
            // 
            // ucLxdh
            // 
            this.ucLxdh.AutoValidated = true;
            this.ucLxdh.DataSource = null;
            this.ucLxdh.DefaultText = "";
            this.ucLxdh.Empty = false;
            this.ucLxdh.LabelText = "联系电话";
            this.ucLxdh.LabelWidth = 54;
            this.ucLxdh.Location = new System.Drawing.Point(210, 233);
            this.ucLxdh.Name = "ucLxdh";
            this.ucLxdh.Need = false;
            this.ucLxdh.ReadOnly = false;
            this.ucLxdh.RegexMessage = "联系电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucLxdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucLxdh.Size = new System.Drawing.Size(178, 21);
            this.ucLxdh.TabIndex = 23;
            this.ucLxdh.Value = "";
            // 
            // ucBjglbm
            // 
            this.ucBjglbm.AutoValidated = true;
            this.ucBjglbm.DataSource = null;
            this.ucBjglbm.DefaultText = "";
            this.ucBjglbm.Empty = false;
            this.ucBjglbm.LabelText = "报建管理部门";
            this.ucBjglbm.LabelWidth = 78;
            this.ucBjglbm.Location = new System.Drawing.Point(400, 233);
            this.ucBjglbm.Name = "ucBjglbm";
            this.ucBjglbm.Need = false;
            this.ucBjglbm.ReadOnly = false;
            this.ucBjglbm.RegexMessage = "报建管理部门输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjglbm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjglbm.Size = new System.Drawing.Size(178, 21);
            this.ucBjglbm.TabIndex = 24;
            this.ucBjglbm.Value = "";
            this.ucBjglbm.Load += new System.EventHandler(this.ucBjglbm_Load);
            // 
            // ucBz
            // 
            this.ucBz.AutoValidated = true;
            this.ucBz.DataSource = null;
            this.ucBz.DefaultText = "";
            this.ucBz.Empty = false;
            this.ucBz.LabelText = "备注";
            this.ucBz.LabelWidth = 30;
            this.ucBz.Location = new System.Drawing.Point(20, 263);
            this.ucBz.Name = "ucBz";
            this.ucBz.Need = false;
            this.ucBz.ReadOnly = false;
            this.ucBz.RegexMessage = "备注输入无效，请重新输入！\r\n长度在50内！";
            this.ucBz.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBz.Size = new System.Drawing.Size(178, 21);
            this.ucBz.TabIndex = 25;
            this.ucBz.Value = "";
            // 
            // ucTbrq
            // 
            this.ucTbrq.AutoValidated = true;
            this.ucTbrq.DataSource = null;
            this.ucTbrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Empty;
            this.ucTbrq.DefaultText = "";
            this.ucTbrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucTbrq.Empty = true;
            this.ucTbrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucTbrq.LabelText = "填报日期";
            this.ucTbrq.LabelWidth = 54;
            this.ucTbrq.Location = new System.Drawing.Point(210, 263);
            this.ucTbrq.Name = "ucTbrq";
            this.ucTbrq.Need = false;
            this.ucTbrq.ReadOnly = false;
            this.ucTbrq.RegexMessage = "填报日期输入无效，请重新输入！";
            this.ucTbrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucTbrq.Size = new System.Drawing.Size(178, 21);
            this.ucTbrq.TabIndex = 26;
            this.ucTbrq.Value = "";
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
            this.ucBlrq.LabelText = "办理日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.Location = new System.Drawing.Point(400, 263);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "办理日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBlrq.Size = new System.Drawing.Size(178, 21);
            this.ucBlrq.TabIndex = 27;
            this.ucBlrq.Value = "";
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.ucBjbh);
            this.gbClient.Controls.Add(this.ucGclb);
            this.gbClient.Controls.Add(this.ucXmmc);
            this.gbClient.Controls.Add(this.ucSqlxdw);
            this.gbClient.Controls.Add(this.ucDwxz);
            this.gbClient.Controls.Add(this.ucLxdz);
            this.gbClient.Controls.Add(this.ucSpbm);
            this.gbClient.Controls.Add(this.ucPzwh);
            this.gbClient.Controls.Add(this.ucPzrq);
            this.gbClient.Controls.Add(this.ucBbwjbt);
            this.gbClient.Controls.Add(this.ucGcdd);
            this.gbClient.Controls.Add(this.ucGcgm);
            this.gbClient.Controls.Add(this.ucTzje);
            this.gbClient.Controls.Add(this.ucJzmj);
            this.gbClient.Controls.Add(this.ucGyzj);
            this.gbClient.Controls.Add(this.ucSyzj);
            this.gbClient.Controls.Add(this.ucWgzftz);
            this.gbClient.Controls.Add(this.ucWgsrtz);
            this.gbClient.Controls.Add(this.ucJhkgrq);
            this.gbClient.Controls.Add(this.ucJhjgrq);
            this.gbClient.Controls.Add(this.ucFddbr);
            this.gbClient.Controls.Add(this.ucJbr);
            this.gbClient.Controls.Add(this.ucLxdh);
            this.gbClient.Controls.Add(this.ucBjglbm);
            this.gbClient.Controls.Add(this.ucBz);
            this.gbClient.Controls.Add(this.ucTbrq);
            this.gbClient.Controls.Add(this.ucBlrq);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(595, 330);
            this.gbClient.TabIndex = 9;
            this.gbClient.TabStop = false;
            this.gbClient.Text = "报建";
            // 
            // UCEditBJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCEditBJ";
            this.Size = new System.Drawing.Size(595, 330);
            this.gbClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
