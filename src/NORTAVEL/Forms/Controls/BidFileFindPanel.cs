/*
 * Builds a search bar with one visible free-text box and a group of two radio buttons, and turns
 * their state into a list of FindEntity conditions for BaseBLL.FindSearch. GetData picks the query
 * target by writing FindName from the selected radio button, then appends Like conditions built
 * from the box. DoSearch depends on that order, because it calls GetData before it reads FindName.
 * The other data items, both labels and one of the radio buttons are created hidden, so they play
 * no visible part in a search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using LZTools.Forms;
using Base.Forms;
using LZTools.Forms.Grid;
using NORTAVEL;
using JALNENIA;
using NORTAVEL.DMN;

using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace NORTAVEL.Forms.Controls
{
    public class BidFileFindPanel : UCFindBase
    {
        private UCDataItem ucGgbh;
        private UCDataItem ucBdbh;
        private UCDataItem ucBjbh;
        private UCDataItem ucQybh;
        private UCDataItem ucQymc;
        private UCDataItem ucScqwjmc;
        private UCDataItem ucSchwjmc;
        private UCDataItem ucMm;
        private UCDataItem ucBj;
        private UCDataDateTime ucScsj;
        private UCDataItem ucState;
        private UCDataItem ucFind;
        /// <summary>
        /// Shares panel1 with rdoZZJFB, so the two act as one radio group. rdoNo is hidden and
        /// rdoZZJFB starts checked, so GetData takes its second branch unless code checks rdoNo.
        /// </summary>
        private RadioButton rdoNo;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private RadioButton rdoZZJFB;
        private System.ComponentModel.IContainer components = null;

        public BidFileFindPanel()
        {
            // GetData overwrites FindName on every search, so this value only holds until the
            // first DoSearch.
            FindName = "JZSFBYSWJ";
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UserCode
        private void InitializeComponent()
        {
            ucGgbh = new UCDataItem();
            ucBdbh = new UCDataItem();
            ucBjbh = new UCDataItem();
            ucQybh = new UCDataItem();
            ucQymc = new UCDataItem();
            ucScqwjmc = new UCDataItem();
            ucSchwjmc = new UCDataItem();
            ucMm = new UCDataItem();
            ucBj = new UCDataItem();
            ucScsj = new UCDataDateTime();
            ucState = new UCDataItem();
            ucFind = new UCDataItem();
            rdoNo = new RadioButton();
            label2 = new Label();
            label1 = new Label();
            panel1 = new Panel();
            rdoZZJFB = new RadioButton();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(601, 19);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(523, 19);
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = true;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 54;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGgbh.Location = new System.Drawing.Point(400, 100);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucGgbh.RegexText = @"^[\s\S]{0,50}$";
            this.ucGgbh.Size = new System.Drawing.Size(178, 21);
            this.ucGgbh.TabIndex = 1;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = true;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 54;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBdbh.Location = new System.Drawing.Point(618, 96);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBdbh.RegexText = @"^[\s\S]{0,50}$";
            this.ucBdbh.Size = new System.Drawing.Size(178, 21);
            this.ucBdbh.TabIndex = 2;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = true;
            this.ucBjbh.IsValid = false;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBjbh.Location = new System.Drawing.Point(535, 49);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = @"^[\s\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(108, 21);
            this.ucBjbh.TabIndex = 3;
            this.ucBjbh.Value = "";
            this.ucBjbh.Visible = false;
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = true;
            this.ucQybh.IsValid = false;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 54;
            this.ucQybh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQybh.Location = new System.Drawing.Point(418, 126);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucQybh.RegexText = @"^[\s\S]{0,50}$";
            this.ucQybh.Size = new System.Drawing.Size(178, 21);
            this.ucQybh.TabIndex = 4;
            this.ucQybh.Value = "";
            this.ucQybh.Visible = false;
            // 
            // ucQymc
            // 
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = true;
            this.ucQymc.IsValid = false;
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 54;
            this.ucQymc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucQymc.Location = new System.Drawing.Point(618, 126);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "企业名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucQymc.RegexText = @"^[\s\S]{0,100}$";
            this.ucQymc.Size = new System.Drawing.Size(178, 21);
            this.ucQymc.TabIndex = 5;
            this.ucQymc.Value = "";
            this.ucQymc.Visible = false;
            // 
            // ucScqwjmc
            // 
            this.ucScqwjmc.AutoValidated = true;
            this.ucScqwjmc.DataSource = null;
            this.ucScqwjmc.DefaultText = "";
            this.ucScqwjmc.Empty = true;
            this.ucScqwjmc.IsValid = false;
            this.ucScqwjmc.LabelText = "上传前文件名称";
            this.ucScqwjmc.LabelWidth = 90;
            this.ucScqwjmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucScqwjmc.Location = new System.Drawing.Point(400, 73);
            this.ucScqwjmc.Name = "ucScqwjmc";
            this.ucScqwjmc.Need = false;
            this.ucScqwjmc.ReadOnly = false;
            this.ucScqwjmc.RegexMessage = "上传前文件名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucScqwjmc.RegexText = @"^[\s\S]{0,50}$";
            this.ucScqwjmc.Size = new System.Drawing.Size(141, 21);
            this.ucScqwjmc.TabIndex = 6;
            this.ucScqwjmc.Value = "";
            this.ucScqwjmc.Visible = false;
            // 
            // ucSchwjmc
            // 
            this.ucSchwjmc.AutoValidated = true;
            this.ucSchwjmc.DataSource = null;
            this.ucSchwjmc.DefaultText = "";
            this.ucSchwjmc.Empty = true;
            this.ucSchwjmc.IsValid = false;
            this.ucSchwjmc.LabelText = "上传后文件名称";
            this.ucSchwjmc.LabelWidth = 90;
            this.ucSchwjmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSchwjmc.Location = new System.Drawing.Point(190, 96);
            this.ucSchwjmc.Name = "ucSchwjmc";
            this.ucSchwjmc.Need = false;
            this.ucSchwjmc.ReadOnly = false;
            this.ucSchwjmc.RegexMessage = "上传后文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucSchwjmc.RegexText = @"^[\s\S]{0,100}$";
            this.ucSchwjmc.Size = new System.Drawing.Size(178, 21);
            this.ucSchwjmc.TabIndex = 7;
            this.ucSchwjmc.Value = "";
            this.ucSchwjmc.Visible = false;
            // 
            // ucMm
            // 
            this.ucMm.AutoValidated = true;
            this.ucMm.DataSource = null;
            this.ucMm.DefaultText = "";
            this.ucMm.Empty = true;
            this.ucMm.IsValid = false;
            this.ucMm.LabelText = "密码";
            this.ucMm.LabelWidth = 30;
            this.ucMm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucMm.Location = new System.Drawing.Point(686, 65);
            this.ucMm.Name = "ucMm";
            this.ucMm.Need = false;
            this.ucMm.ReadOnly = false;
            this.ucMm.RegexMessage = "密码输入无效，请重新输入！\r\n长度在50内！";
            this.ucMm.RegexText = @"^[\s\S]{0,50}$";
            this.ucMm.Size = new System.Drawing.Size(178, 21);
            this.ucMm.TabIndex = 8;
            this.ucMm.Value = "";
            this.ucMm.Visible = false;
            // 
            // ucBj
            // 
            this.ucBj.AutoValidated = true;
            this.ucBj.DataSource = null;
            this.ucBj.DefaultText = "";
            this.ucBj.Empty = true;
            this.ucBj.IsValid = false;
            this.ucBj.LabelText = "报价";
            this.ucBj.LabelWidth = 30;
            this.ucBj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBj.Location = new System.Drawing.Point(363, 103);
            this.ucBj.Name = "ucBj";
            this.ucBj.Need = false;
            this.ucBj.ReadOnly = false;
            this.ucBj.RegexMessage = "报价输入无效，请重新输入！\r\n长度在100内！";
            this.ucBj.RegexText = @"^[\s\S]{0,100}$";
            this.ucBj.Size = new System.Drawing.Size(178, 21);
            this.ucBj.TabIndex = 9;
            this.ucBj.Value = "";
            this.ucBj.Visible = false;
            // 
            // ucScsj
            // 
            this.ucScsj.AutoValidated = true;
            this.ucScsj.DataSource = null;
            this.ucScsj.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Default;
            this.ucScsj.DefaultText = "";
            this.ucScsj.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucScsj.Empty = true;
            this.ucScsj.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucScsj.IsValid = false;
            this.ucScsj.LabelText = "上传时间";
            this.ucScsj.LabelWidth = 54;
            this.ucScsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucScsj.Location = new System.Drawing.Point(190, 126);
            this.ucScsj.Name = "ucScsj";
            this.ucScsj.Need = false;
            this.ucScsj.ReadOnly = false;
            this.ucScsj.RegexMessage = "上传时间输入无效，请重新输入！";
            this.ucScsj.RegexText = @"^(\d{4}-\d{1,2}-\d{1,2})|(\d{4}-\d{1,2}-\d{1,2} \d{1, 2}:\d{1, 2}:\d{1, 2})$";
            this.ucScsj.Size = new System.Drawing.Size(178, 21);
            this.ucScsj.TabIndex = 10;
            this.ucScsj.Value = "1900-01-01 07:09:45";
            this.ucScsj.Visible = false;
            // 
            // ucState
            // 
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = true;
            this.ucState.IsValid = false;
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 36;
            this.ucState.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucState.Location = new System.Drawing.Point(547, 99);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = @"^[\s\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(96, 21);
            this.ucState.TabIndex = 12;
            this.ucState.Value = "";
            this.ucState.Visible = false;
            // 
            // ucFind
            // 
            this.ucFind.AutoValidated = true;
            this.ucFind.DataSource = null;
            this.ucFind.DefaultText = "";
            this.ucFind.Empty = true;
            this.ucFind.IsValid = false;
            this.ucFind.LabelText = "搜索条件";
            this.ucFind.LabelWidth = 54;
            this.ucFind.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFind.Location = new System.Drawing.Point(3, 19);
            this.ucFind.Name = "ucFind";
            this.ucFind.Need = false;
            this.ucFind.ReadOnly = false;
            this.ucFind.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucFind.RegexText = @"^[\s\S]{0,50}$";
            this.ucFind.Size = new System.Drawing.Size(382, 21);
            this.ucFind.TabIndex = 327;
            this.ucFind.Value = "";
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.Location = new System.Drawing.Point(3, 4);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(59, 16);
            this.rdoNo.TabIndex = 328;
            this.rdoNo.Text = "未开标";
            this.rdoNo.UseVisualStyleBackColor = true;
            this.rdoNo.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(626, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 16);
            this.label2.TabIndex = 338;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(679, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 23);
            this.label1.TabIndex = 337;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoZZJFB);
            this.panel1.Controls.Add(this.rdoNo);
            this.panel1.Location = new System.Drawing.Point(57, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(328, 21);
            this.panel1.TabIndex = 339;
            // 
            // rdoZZJFB
            // 
            this.rdoZZJFB.AutoSize = true;
            this.rdoZZJFB.Checked = true;
            this.rdoZZJFB.Location = new System.Drawing.Point(134, 3);
            this.rdoZZJFB.Name = "rdoZZJFB";
            this.rdoZZJFB.Size = new System.Drawing.Size(191, 16);
            this.rdoZZJFB.TabIndex = 340;
            this.rdoZZJFB.TabStop = true;
            this.rdoZZJFB.Text = "当前节点工程（可转直接发包）";
            this.rdoZZJFB.UseVisualStyleBackColor = true;
            // 
            // BidFileFindPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucFind);
            this.Controls.Add(this.ucScqwjmc);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucQymc);
            this.Controls.Add(this.ucBjbh);
            this.Controls.Add(this.ucGgbh);
            this.Controls.Add(this.ucQybh);
            this.Controls.Add(this.ucBj);
            this.Controls.Add(this.ucSchwjmc);
            this.Controls.Add(this.ucScsj);
            this.Controls.Add(this.ucMm);
            this.Controls.Add(this.ucState);
            this.Name = "BidFileFindPanel";
            this.Size = new System.Drawing.Size(767, 100);
            this.Controls.SetChildIndex(this.ucState, 0);
            this.Controls.SetChildIndex(this.ucMm, 0);
            this.Controls.SetChildIndex(this.ucScsj, 0);
            this.Controls.SetChildIndex(this.ucSchwjmc, 0);
            this.Controls.SetChildIndex(this.ucBj, 0);
            this.Controls.SetChildIndex(this.ucQybh, 0);
            this.Controls.SetChildIndex(this.ucGgbh, 0);
            this.Controls.SetChildIndex(this.ucBjbh, 0);
            this.Controls.SetChildIndex(this.ucQymc, 0);
            this.Controls.SetChildIndex(this.ucBdbh, 0);
            this.Controls.SetChildIndex(this.ucScqwjmc, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucFind, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion


        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        protected override List<FindEntity> GetData()
        {
            List<FindEntity> searchWhere = base.GetData();

            if (this.rdoNo.Checked)
            {
                FindName = "v_yswjdown_no";
                // The test trims the text, but the conditions carry the untrimmed text, so leading
                // or trailing spaces reach the Like match.
                if (ucFind.Text.Trim() != "")
                {
                    BaseBLL.Find(ucFind.Text.Trim(), searchWhere);
                    searchWhere.Add(new FindEntity("zbrmc", this.ucFind.Text, FindEntityAction.Like, FindRelation.Or));
                    searchWhere.Add(new FindEntity("ggbh", this.ucFind.Text, FindEntityAction.Like, FindRelation.Or));
                }
            }
            else
            {
                FindName = "v_jzxfbyswj_no";
                // Blank text adds no conditions, so the list command's State filter alone decides.
                if (ucFind.Text.Trim() != "")
                {
                    searchWhere.Add(new FindEntity("title", this.ucFind.Text, FindEntityAction.Like, FindRelation.And));
                    searchWhere.Add(new FindEntity("公告编号", this.ucFind.Text, FindEntityAction.Like, FindRelation.Or));
                    searchWhere.Add(new FindEntity("ggbh", this.ucFind.Text, FindEntityAction.Like, FindRelation.Or));
                }
            }


            return searchWhere;
        }

        public override void InitData()
        {
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public override void DoSearch()
        {
            FormWait.StartWait();
            try
            {
                List<FindEntity> where = GetData();
                this.found = BaseBLL.FindSearch(this.FindName, where);
                RaiseFoundChanged(this.found);
            }
            finally
            {
                // Because EndWait sits in finally, the wait display closes even when GetData or
                // FindSearch throws, and the exception still propagates.
                FormWait.EndWait();
            }
        }
    }
}
