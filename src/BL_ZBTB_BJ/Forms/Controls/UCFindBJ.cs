/*
 * Builds a search panel of labelled input boxes and date pickers for one kind of record and turns
 * whatever the user typed into a list of search conditions. The constructor names the search "BJ"
 * and then creates and lays out 28 child inputs. When asked for criteria, GetData takes the base
 * class's list and appends one FindEntity, a key plus the entered text, for each input whose text
 * is not blank. The keys are fixed strings matching the field names, so renaming one changes the
 * condition sent for that field. InitData does no work here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using JALNENIA;
using LZTools.Forms;
using LZ.Common;
namespace BL_ZBTB_BJ.Forms.Controls {
    /// <summary>
    /// Adds only the input fields and their mapping to keys; the search and Excel buttons come from
    /// the base class.
    /// </summary>
    public class UCFindBJ : JALNENIA.Forms.UCFindBase {
        /// <summary>
        /// Each field is one input; GetData pairs it with the key formed from its name minus the
        /// "uc" prefix, e.g. ucBjbh gives "Bjbh".
        /// </summary>
        private UCDataItem ucBjbh;
        private UCDataItem ucGclb;
        private UCDataItem ucXmmc;
        private UCDataItem ucSqlxdw;
        private UCDataItem ucDwxz;
        private UCDataItem ucLxdz;
        private UCDataItem ucSpbm;
        private UCDataItem ucPzwh;
        private UCDataDateTime ucPzrq;
        private UCDataItem ucBbwjbt;
        private UCDataItem ucGcdd;
        private UCDataItem ucGcgm;
        private UCDataItem ucTzje;
        private UCDataItem ucJzmj;
        private UCDataItem ucGyzj;
        private UCDataItem ucSyzj;
        private UCDataItem ucWgzftz;
        private UCDataItem ucWgsrtz;
        private UCDataDateTime ucJhkgrq;
        private UCDataDateTime ucJhjgrq;
        private UCDataItem ucFddbr;
        private UCDataItem ucJbr;
        private UCDataItem ucLxdh;
        private UCDataItem ucBjglbm;
        private UCDataItem ucBz;
        private UCDataDateTime ucTbrq;
        private UCDataDateTime ucBlrq;
        private UCDataItem ucState;

        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FindName is assigned before the child controls are created, so the base class already
        /// holds "BJ" while InitializeComponent runs.
        /// </summary>
        public UCFindBJ() {
            FindName = "BJ";
            //设计器支持所需的调用
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so this check keeps the call from
            // hitting null; the child inputs are disposed through the Controls collection by the
            // base Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            // Runs whether or not disposing is true, so the base class always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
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
            this.ucState = new LZTools.Forms.UCDataItem();
            this.SuspendLayout();
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = true;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.Location = new System.Drawing.Point(20, 13);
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
            this.ucGclb.Empty = true;
            this.ucGclb.LabelText = "工程类别";
            this.ucGclb.LabelWidth = 54;
            this.ucGclb.Location = new System.Drawing.Point(210, 13);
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
            this.ucXmmc.Empty = true;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.Location = new System.Drawing.Point(400, 13);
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
            this.ucSqlxdw.Empty = true;
            this.ucSqlxdw.LabelText = "建设单位";
            this.ucSqlxdw.LabelWidth = 54;
            this.ucSqlxdw.Location = new System.Drawing.Point(20, 43);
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
            this.ucDwxz.Empty = true;
            this.ucDwxz.LabelText = "单位性质";
            this.ucDwxz.LabelWidth = 54;
            this.ucDwxz.Location = new System.Drawing.Point(210, 43);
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
            this.ucLxdz.Empty = true;
            this.ucLxdz.LabelText = "联系地址";
            this.ucLxdz.LabelWidth = 54;
            this.ucLxdz.Location = new System.Drawing.Point(400, 43);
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
            this.ucSpbm.Empty = true;
            this.ucSpbm.LabelText = "审批部门";
            this.ucSpbm.LabelWidth = 54;
            this.ucSpbm.Location = new System.Drawing.Point(20, 73);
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
            this.ucPzwh.Empty = true;
            this.ucPzwh.LabelText = "批准文号";
            this.ucPzwh.LabelWidth = 54;
            this.ucPzwh.Location = new System.Drawing.Point(210, 73);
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
            this.ucPzrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Near;
            this.ucPzrq.DefaultText = "";
            this.ucPzrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucPzrq.Empty = true;
            this.ucPzrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucPzrq.LabelText = "批准日期";
            this.ucPzrq.LabelWidth = 54;
            this.ucPzrq.Location = new System.Drawing.Point(400, 73);
            this.ucPzrq.Name = "ucPzrq";
            this.ucPzrq.Need = false;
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
            this.ucBbwjbt.Empty = true;
            this.ucBbwjbt.LabelText = "备案文件标题";
            this.ucBbwjbt.LabelWidth = 78;
            this.ucBbwjbt.Location = new System.Drawing.Point(20, 103);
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
            this.ucGcdd.Empty = true;
            this.ucGcdd.LabelText = "工程地点";
            this.ucGcdd.LabelWidth = 54;
            this.ucGcdd.Location = new System.Drawing.Point(210, 103);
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
            this.ucGcgm.Empty = true;
            this.ucGcgm.LabelText = "工程规模";
            this.ucGcgm.LabelWidth = 54;
            this.ucGcgm.Location = new System.Drawing.Point(400, 103);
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
            this.ucTzje.AutoValidated = false;
            this.ucTzje.DataSource = null;
            this.ucTzje.DefaultText = "";
            this.ucTzje.Empty = true;
            this.ucTzje.LabelText = "投资金额";
            this.ucTzje.LabelWidth = 54;
            this.ucTzje.Location = new System.Drawing.Point(20, 133);
            this.ucTzje.Name = "ucTzje";
            this.ucTzje.Need = false;
            this.ucTzje.ReadOnly = false;
            this.ucTzje.RegexMessage = "";
            this.ucTzje.RegexText = "";
            this.ucTzje.Size = new System.Drawing.Size(178, 21);
            this.ucTzje.TabIndex = 13;
            this.ucTzje.Value = "";
            // 
            // ucJzmj
            // 
            this.ucJzmj.AutoValidated = false;
            this.ucJzmj.DataSource = null;
            this.ucJzmj.DefaultText = "";
            this.ucJzmj.Empty = true;
            this.ucJzmj.LabelText = "建筑面积";
            this.ucJzmj.LabelWidth = 54;
            this.ucJzmj.Location = new System.Drawing.Point(210, 133);
            this.ucJzmj.Name = "ucJzmj";
            this.ucJzmj.Need = false;
            this.ucJzmj.ReadOnly = false;
            this.ucJzmj.RegexMessage = "";
            this.ucJzmj.RegexText = "";
            this.ucJzmj.Size = new System.Drawing.Size(178, 21);
            this.ucJzmj.TabIndex = 14;
            this.ucJzmj.Value = "";
            // 
            // ucGyzj
            // 
            this.ucGyzj.AutoValidated = false;
            this.ucGyzj.DataSource = null;
            this.ucGyzj.DefaultText = "";
            this.ucGyzj.Empty = true;
            this.ucGyzj.LabelText = "国有资金";
            this.ucGyzj.LabelWidth = 54;
            this.ucGyzj.Location = new System.Drawing.Point(400, 133);
            this.ucGyzj.Name = "ucGyzj";
            this.ucGyzj.Need = false;
            this.ucGyzj.ReadOnly = false;
            this.ucGyzj.RegexMessage = "";
            this.ucGyzj.RegexText = "";
            this.ucGyzj.Size = new System.Drawing.Size(178, 21);
            this.ucGyzj.TabIndex = 15;
            this.ucGyzj.Value = "";
            // 
            // ucSyzj
            // 
            this.ucSyzj.AutoValidated = false;
            this.ucSyzj.DataSource = null;
            this.ucSyzj.DefaultText = "";
            this.ucSyzj.Empty = true;
            this.ucSyzj.LabelText = "私有资金";
            this.ucSyzj.LabelWidth = 54;
            this.ucSyzj.Location = new System.Drawing.Point(20, 163);
            this.ucSyzj.Name = "ucSyzj";
            this.ucSyzj.Need = false;
            this.ucSyzj.ReadOnly = false;
            this.ucSyzj.RegexMessage = "";
            this.ucSyzj.RegexText = "";
            this.ucSyzj.Size = new System.Drawing.Size(178, 21);
            this.ucSyzj.TabIndex = 16;
            this.ucSyzj.Value = "";
            // 
            // ucWgzftz
            // 
            this.ucWgzftz.AutoValidated = false;
            this.ucWgzftz.DataSource = null;
            this.ucWgzftz.DefaultText = "";
            this.ucWgzftz.Empty = true;
            this.ucWgzftz.LabelText = "外国政府投资";
            this.ucWgzftz.LabelWidth = 78;
            this.ucWgzftz.Location = new System.Drawing.Point(210, 163);
            this.ucWgzftz.Name = "ucWgzftz";
            this.ucWgzftz.Need = false;
            this.ucWgzftz.ReadOnly = false;
            this.ucWgzftz.RegexMessage = "";
            this.ucWgzftz.RegexText = "";
            this.ucWgzftz.Size = new System.Drawing.Size(178, 21);
            this.ucWgzftz.TabIndex = 17;
            this.ucWgzftz.Value = "";
            // 
            // ucWgsrtz
            // 
            this.ucWgsrtz.AutoValidated = false;
            this.ucWgsrtz.DataSource = null;
            this.ucWgsrtz.DefaultText = "";
            this.ucWgsrtz.Empty = true;
            this.ucWgsrtz.LabelText = "外国私人投资";
            this.ucWgsrtz.LabelWidth = 78;
            this.ucWgsrtz.Location = new System.Drawing.Point(400, 163);
            this.ucWgsrtz.Name = "ucWgsrtz";
            this.ucWgsrtz.Need = false;
            this.ucWgsrtz.ReadOnly = false;
            this.ucWgsrtz.RegexMessage = "";
            this.ucWgsrtz.RegexText = "";
            this.ucWgsrtz.Size = new System.Drawing.Size(178, 21);
            this.ucWgsrtz.TabIndex = 18;
            this.ucWgsrtz.Value = "";
            // 
            // ucJhkgrq
            // 
            this.ucJhkgrq.AutoValidated = true;
            this.ucJhkgrq.DataSource = null;
            this.ucJhkgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Near;
            this.ucJhkgrq.DefaultText = "";
            this.ucJhkgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhkgrq.Empty = true;
            this.ucJhkgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhkgrq.LabelText = "计划开工日期";
            this.ucJhkgrq.LabelWidth = 78;
            this.ucJhkgrq.Location = new System.Drawing.Point(20, 193);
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
            this.ucJhjgrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Near;
            this.ucJhjgrq.DefaultText = "";
            this.ucJhjgrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucJhjgrq.Empty = true;
            this.ucJhjgrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucJhjgrq.LabelText = "计划竣工日期";
            this.ucJhjgrq.LabelWidth = 78;
            this.ucJhjgrq.Location = new System.Drawing.Point(210, 193);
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
            this.ucFddbr.Empty = true;
            this.ucFddbr.LabelText = "法定代表人";
            this.ucFddbr.LabelWidth = 66;
            this.ucFddbr.Location = new System.Drawing.Point(400, 193);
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
            this.ucJbr.Empty = true;
            this.ucJbr.LabelText = "经办人";
            this.ucJbr.LabelWidth = 42;
            this.ucJbr.Location = new System.Drawing.Point(20, 223);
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
            this.ucLxdh.Empty = true;
            this.ucLxdh.LabelText = "联系电话";
            this.ucLxdh.LabelWidth = 54;
            this.ucLxdh.Location = new System.Drawing.Point(210, 223);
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
            this.ucBjglbm.Empty = true;
            this.ucBjglbm.LabelText = "报建管理部门";
            this.ucBjglbm.LabelWidth = 78;
            this.ucBjglbm.Location = new System.Drawing.Point(400, 223);
            this.ucBjglbm.Name = "ucBjglbm";
            this.ucBjglbm.Need = false;
            this.ucBjglbm.ReadOnly = false;
            this.ucBjglbm.RegexMessage = "报建管理部门输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjglbm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjglbm.Size = new System.Drawing.Size(178, 21);
            this.ucBjglbm.TabIndex = 24;
            this.ucBjglbm.Value = "";
            // 
            // ucBz
            // 
            this.ucBz.AutoValidated = true;
            this.ucBz.DataSource = null;
            this.ucBz.DefaultText = "";
            this.ucBz.Empty = true;
            this.ucBz.LabelText = "备注";
            this.ucBz.LabelWidth = 30;
            this.ucBz.Location = new System.Drawing.Point(20, 253);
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
            this.ucTbrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Near;
            this.ucTbrq.DefaultText = "";
            this.ucTbrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucTbrq.Empty = true;
            this.ucTbrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucTbrq.LabelText = "填报日期";
            this.ucTbrq.LabelWidth = 54;
            this.ucTbrq.Location = new System.Drawing.Point(210, 253);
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
            this.ucBlrq.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Near;
            this.ucBlrq.DefaultText = "";
            this.ucBlrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBlrq.Empty = true;
            this.ucBlrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBlrq.LabelText = "办理日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.Location = new System.Drawing.Point(400, 253);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "办理日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBlrq.Size = new System.Drawing.Size(178, 21);
            this.ucBlrq.TabIndex = 27;
            this.ucBlrq.Value = "";
            // 
            // ucState
            // 
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = true;
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 36;
            this.ucState.Location = new System.Drawing.Point(20, 283);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(178, 21);
            this.ucState.TabIndex = 29;
            this.ucState.Value = "";
            // 
            // UCFindBJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBjbh);
            this.Controls.Add(this.ucGclb);
            this.Controls.Add(this.ucXmmc);
            this.Controls.Add(this.ucSqlxdw);
            this.Controls.Add(this.ucDwxz);
            this.Controls.Add(this.ucLxdz);
            this.Controls.Add(this.ucSpbm);
            this.Controls.Add(this.ucPzwh);
            this.Controls.Add(this.ucPzrq);
            this.Controls.Add(this.ucBbwjbt);
            this.Controls.Add(this.ucGcdd);
            this.Controls.Add(this.ucGcgm);
            this.Controls.Add(this.ucTzje);
            this.Controls.Add(this.ucJzmj);
            this.Controls.Add(this.ucGyzj);
            this.Controls.Add(this.ucSyzj);
            this.Controls.Add(this.ucWgzftz);
            this.Controls.Add(this.ucWgsrtz);
            this.Controls.Add(this.ucJhkgrq);
            this.Controls.Add(this.ucJhjgrq);
            this.Controls.Add(this.ucFddbr);
            this.Controls.Add(this.ucJbr);
            this.Controls.Add(this.ucLxdh);
            this.Controls.Add(this.ucBjglbm);
            this.Controls.Add(this.ucBz);
            this.Controls.Add(this.ucTbrq);
            this.Controls.Add(this.ucBlrq);
            this.Controls.Add(this.ucState);
            this.Name = "UCFindBJ";
            this.Size = new System.Drawing.Size(894, 344);
            this.Controls.SetChildIndex(this.ucState, 0);
            this.Controls.SetChildIndex(this.ucBlrq, 0);
            this.Controls.SetChildIndex(this.ucTbrq, 0);
            this.Controls.SetChildIndex(this.ucBz, 0);
            this.Controls.SetChildIndex(this.ucBjglbm, 0);
            this.Controls.SetChildIndex(this.ucLxdh, 0);
            this.Controls.SetChildIndex(this.ucJbr, 0);
            this.Controls.SetChildIndex(this.ucFddbr, 0);
            this.Controls.SetChildIndex(this.ucJhjgrq, 0);
            this.Controls.SetChildIndex(this.ucJhkgrq, 0);
            this.Controls.SetChildIndex(this.ucWgsrtz, 0);
            this.Controls.SetChildIndex(this.ucWgzftz, 0);
            this.Controls.SetChildIndex(this.ucSyzj, 0);
            this.Controls.SetChildIndex(this.ucGyzj, 0);
            this.Controls.SetChildIndex(this.ucJzmj, 0);
            this.Controls.SetChildIndex(this.ucTzje, 0);
            this.Controls.SetChildIndex(this.ucGcgm, 0);
            this.Controls.SetChildIndex(this.ucGcdd, 0);
            this.Controls.SetChildIndex(this.ucBbwjbt, 0);
            this.Controls.SetChildIndex(this.ucPzrq, 0);
            this.Controls.SetChildIndex(this.ucPzwh, 0);
            this.Controls.SetChildIndex(this.ucSpbm, 0);
            this.Controls.SetChildIndex(this.ucLxdz, 0);
            this.Controls.SetChildIndex(this.ucDwxz, 0);
            this.Controls.SetChildIndex(this.ucSqlxdw, 0);
            this.Controls.SetChildIndex(this.ucXmmc, 0);
            this.Controls.SetChildIndex(this.ucGclb, 0);
            this.Controls.SetChildIndex(this.ucBjbh, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Checks each input in tab order and adds a condition only for those holding non-blank
        /// text, so the order of entries follows the order of these checks.
        /// </summary>
        protected override List<FindEntity> GetData() {
            // Base entries come first and are kept; field conditions are appended after them.
            List<FindEntity> list = base.GetData();
            // A value of only spaces counts as empty and is skipped, but a kept value is passed
            // untrimmed: " A12 " is sent as " A12 ", not "A12".
            if (ucBjbh.Text.Trim() != "") {
                list.Add(new FindEntity("Bjbh", ucBjbh.Text)); //报建编号
            }
            if (ucGclb.Text.Trim() != "") {
                list.Add(new FindEntity("Gclb", ucGclb.Text)); //工程类别
            }
            if (ucXmmc.Text.Trim() != "") {
                list.Add(new FindEntity("Xmmc", ucXmmc.Text)); //项目名称
            }
            if (ucSqlxdw.Text.Trim() != "") {
                list.Add(new FindEntity("Sqlxdw", ucSqlxdw.Text)); //建设单位
            }
            if (ucDwxz.Text.Trim() != "") {
                list.Add(new FindEntity("Dwxz", ucDwxz.Text)); //单位性质
            }
            if (ucLxdz.Text.Trim() != "") {
                list.Add(new FindEntity("Lxdz", ucLxdz.Text)); //联系地址
            }
            if (ucSpbm.Text.Trim() != "") {
                list.Add(new FindEntity("Spbm", ucSpbm.Text)); //审批部门
            }
            if (ucPzwh.Text.Trim() != "") {
                list.Add(new FindEntity("Pzwh", ucPzwh.Text)); //批准文号
            }
            // Date inputs are read through Text like the others, so an untouched date picker with
            // blank text adds no condition.
            if (ucPzrq.Text.Trim() != "") {
                list.Add(new FindEntity("Pzrq", ucPzrq.Text)); //批准日期
            }
            if (ucBbwjbt.Text.Trim() != "") {
                list.Add(new FindEntity("Bbwjbt", ucBbwjbt.Text)); //备案文件标题
            }
            if (ucGcdd.Text.Trim() != "") {
                list.Add(new FindEntity("Gcdd", ucGcdd.Text)); //工程地点
            }
            if (ucGcgm.Text.Trim() != "") {
                list.Add(new FindEntity("Gcgm", ucGcgm.Text)); //工程规模
            }
            // The money and area inputs have no pattern and AutoValidated off, so any non-blank
            // text reaches the list as typed.
            if (ucTzje.Text.Trim() != "") {
                list.Add(new FindEntity("Tzje", ucTzje.Text)); //投资金额
            }
            if (ucJzmj.Text.Trim() != "") {
                list.Add(new FindEntity("Jzmj", ucJzmj.Text)); //建筑面积
            }
            if (ucGyzj.Text.Trim() != "") {
                list.Add(new FindEntity("Gyzj", ucGyzj.Text)); //国有资金
            }
            if (ucSyzj.Text.Trim() != "") {
                list.Add(new FindEntity("Syzj", ucSyzj.Text)); //私有资金
            }
            if (ucWgzftz.Text.Trim() != "") {
                list.Add(new FindEntity("Wgzftz", ucWgzftz.Text)); //外国政府投资
            }
            if (ucWgsrtz.Text.Trim() != "") {
                list.Add(new FindEntity("Wgsrtz", ucWgsrtz.Text)); //外国私人投资
            }
            if (ucJhkgrq.Text.Trim() != "") {
                list.Add(new FindEntity("Jhkgrq", ucJhkgrq.Text)); //计划开工日期
            }
            if (ucJhjgrq.Text.Trim() != "") {
                list.Add(new FindEntity("Jhjgrq", ucJhjgrq.Text)); //计划竣工日期
            }
            if (ucFddbr.Text.Trim() != "") {
                list.Add(new FindEntity("Fddbr", ucFddbr.Text)); //法定代表人
            }
            if (ucJbr.Text.Trim() != "") {
                list.Add(new FindEntity("Jbr", ucJbr.Text)); //经办人
            }
            if (ucLxdh.Text.Trim() != "") {
                list.Add(new FindEntity("Lxdh", ucLxdh.Text)); //联系电话
            }
            if (ucBjglbm.Text.Trim() != "") {
                list.Add(new FindEntity("Bjglbm", ucBjglbm.Text)); //报建管理部门
            }
            if (ucBz.Text.Trim() != "") {
                list.Add(new FindEntity("Bz", ucBz.Text)); //备注
            }
            if (ucTbrq.Text.Trim() != "") {
                list.Add(new FindEntity("Tbrq", ucTbrq.Text)); //填报日期
            }
            if (ucBlrq.Text.Trim() != "") {
                list.Add(new FindEntity("Blrq", ucBlrq.Text)); //办理日期
            }
            // Its pattern allows at most one character, so a valid state condition is a single
            // character.
            if (ucState.Text.Trim() != "") {
                list.Add(new FindEntity("State", ucState.Text)); //state
            }

            // If every input is blank, the result holds only what base.GetData returned.
            return list;
        }

        /// <summary>
        /// Left empty, so this panel loads no lookup data into its inputs.
        /// </summary>
        public override void InitData() {
        }
    }
}
