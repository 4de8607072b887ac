/*
 * Builds the search criteria for a deposit search panel. Four text boxes, limited to 100 or 50
 * characters, each add a name/value pair only when they are not blank. Two radio buttons in one
 * panel pick which of two sources a refund search reads. The criteria are added to whatever the
 * base panel returns, and the source name is switched as a side effect of that same call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using JALNENIA;
using JALNENIA.DMN;
using LZ.LMP;
using LZTools.Dal.UIHelper;
using LZTools;
using LZTools.Forms;
using ICSharpCode.Core;

namespace NORTAVEL.Forms.Controls
{
    public class UCFindMGGZ : UCFindBase
    {
        private UCDataItem ucGgbh;
        private UCDataItem ucBdbh;
        private UCDataItem ucQymc;
        private UCDataItem ucXmmc;
        // 容器。
        private System.ComponentModel.IContainer components = null;

        public UCFindMGGZ()
        {
            FindName = "MGGZ";
            InitializeComponent();
        }
        protected override List<FindEntity> GetData()
        {
            // Starting from the base criteria keeps the shared conditions, and the fields below
            // are appended after them.
            List<FindEntity> _Data = base.GetData();

            // Blank or whitespace-only input is skipped, but a non-blank value is passed
            // untrimmed, so " A1 " is added with its spaces.
            if (ucGgbh.Text.Trim() != "")
            {
                _Data.Add(new FindEntity("Ggbh", ucGgbh.Text));
            }

            if (ucBdbh.Text.Trim() != "")
            {
                _Data.Add(new FindEntity("Bdbh", ucBdbh.Text));
            }

            if (ucQymc.Text.Trim() != "")
            {
                _Data.Add(new FindEntity("Qymc", ucQymc.Text));

            }

            if (ucXmmc.Text.Trim() != "")
            {
                _Data.Add(new FindEntity("Xmmc", ucXmmc.Text));
            }

            // In the refund lists the radio buttons change which view is queried: rdoNo (held)
            // uses v_mggz_backinfo and rdoYes (returned) uses mggz_listback. The deposit list
            // (FindName MGGZ) keeps its table.
            if (this.FindName != "MGGZ")
            {
                // The name is switched only here, at search time, and never set back, so after the
                // first refund search the name stays one of the two views.
                if (this.rdoNo.Checked == true)
                {
                    this.FindName = "v_mggz_backinfo";
                }
                if (this.rdoYes.Checked == true)
                {
                    this.FindName = "mggz_listback";
                }
            }

            return _Data;
        }

        public override void InitData()
        {

        }

        /// <summary>
        /// 释放使用的资源。
        /// </summary>
        /// <param name="disposing">如果指定托管资源被释放，则为 true ；否则为 false 。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// rdoNo starts checked and shares panel1 with rdoYes, so the two act as a single choice
        /// and the held view is the default.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoNo;
        private System.Windows.Forms.RadioButton rdoYes;

        private void InitializeComponent()
        {
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucQymc = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoNo = new System.Windows.Forms.RadioButton();
            this.rdoYes = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(599, 22);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(518, 22);
            // 
            // chkPage
            // 
            this.chkPage.Location = new System.Drawing.Point(365, 45);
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
            this.ucGgbh.Location = new System.Drawing.Point(298, 21);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(178, 21);
            this.ucGgbh.TabIndex = 330;
            this.ucGgbh.Value = "";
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
            this.ucBdbh.Location = new System.Drawing.Point(298, 50);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(178, 21);
            this.ucBdbh.TabIndex = 331;
            this.ucBdbh.Value = "";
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
            this.ucQymc.Location = new System.Drawing.Point(29, 18);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucQymc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucQymc.Size = new System.Drawing.Size(252, 21);
            this.ucQymc.TabIndex = 332;
            this.ucQymc.Value = "";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = true;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmmc.Location = new System.Drawing.Point(29, 50);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(252, 21);
            this.ucXmmc.TabIndex = 333;
            this.ucXmmc.Value = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoNo);
            this.panel1.Controls.Add(this.rdoYes);
            this.panel1.Location = new System.Drawing.Point(298, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(187, 21);
            this.panel1.TabIndex = 335;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.Checked = true;
            this.rdoNo.Location = new System.Drawing.Point(28, 3);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(47, 16);
            this.rdoNo.TabIndex = 330;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未退";
            this.rdoNo.UseVisualStyleBackColor = true;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.Location = new System.Drawing.Point(112, 3);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(47, 16);
            this.rdoYes.TabIndex = 329;
            this.rdoYes.Text = "已退";
            this.rdoYes.UseVisualStyleBackColor = true;
            // 
            // UCFindMGGZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucXmmc);
            this.Controls.Add(this.ucQymc);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucGgbh);
            this.Name = "UCFindMGGZ";
            this.Size = new System.Drawing.Size(715, 106);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.chkPage, 0);
            this.Controls.SetChildIndex(this.ucGgbh, 0);
            this.Controls.SetChildIndex(this.ucBdbh, 0);
            this.Controls.SetChildIndex(this.ucQymc, 0);
            this.Controls.SetChildIndex(this.ucXmmc, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
