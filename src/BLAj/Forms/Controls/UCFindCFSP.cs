/*
 * A search panel built on UCFindBase that adds four labelled text fields and turns the ones that
 * are filled in into FindEntity filters. Each field's regex accepts any text of up to 50
 * characters. GetData starts from the base class's filter list and appends one entry for each
 * non-blank field, under the keys Cbdw, Bdbh, Xmmc and Qybh, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Base.Forms;
using LZTools.Forms;

using JALNENIA;

namespace BLAj.Forms.Controls
{
    public class UCFindCFSP : UCFindBase
    {
        #region 组件变量
        private UCDataItem ucXmmc;
        private UCDataItem ucBdbh;
        private UCDataItem ucQybh;
        private UCDataItem ucCbdw;
        private System.ComponentModel.IContainer components = null;
        #endregion

        protected override void Dispose( bool disposing )
		{
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
		}

        public UCFindCFSP()
        {
            this.FindName = "CFSP";
            InitializeComponent();           
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucCbdw = new LZTools.Forms.UCDataItem();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(683, 18);


            this.btnFind.Location = new System.Drawing.Point(602, 18);

            // 
            // chkPage
            // 
            this.chkPage.Location = new System.Drawing.Point(382, 42);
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
            this.ucXmmc.Location = new System.Drawing.Point(58, 19);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(178, 21);
            this.ucXmmc.TabIndex = 328;
            this.ucXmmc.Value = "";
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
            this.ucBdbh.Location = new System.Drawing.Point(276, 19);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBdbh.Size = new System.Drawing.Size(178, 21);
            this.ucBdbh.TabIndex = 329;
            this.ucBdbh.Value = "";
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
            this.ucQybh.Location = new System.Drawing.Point(58, 46);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucQybh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucQybh.Size = new System.Drawing.Size(178, 21);
            this.ucQybh.TabIndex = 330;
            this.ucQybh.Value = "";
            // 
            // ucCbdw
            // 
            this.ucCbdw.AutoValidated = true;
            this.ucCbdw.DataSource = null;
            this.ucCbdw.DefaultText = "";
            this.ucCbdw.Empty = true;
            this.ucCbdw.IsValid = false;
            this.ucCbdw.LabelText = "承包单位";
            this.ucCbdw.LabelWidth = 54;
            this.ucCbdw.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCbdw.Location = new System.Drawing.Point(276, 46);
            this.ucCbdw.Name = "ucCbdw";
            this.ucCbdw.Need = false;
            this.ucCbdw.ReadOnly = false;
            this.ucCbdw.RegexMessage = "承包单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucCbdw.RegexText = "^[\\s\\S]{0,50}$";
            this.ucCbdw.Size = new System.Drawing.Size(178, 21);
            this.ucCbdw.TabIndex = 331;
            this.ucCbdw.Value = "";
            // 
            // UCFindCFSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucCbdw);
            this.Controls.Add(this.ucQybh);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucXmmc);
            this.Name = "UCFindCFSP";
            this.Size = new System.Drawing.Size(781, 80);
            this.Controls.SetChildIndex(this.ucXmmc, 0);
            this.Controls.SetChildIndex(this.ucBdbh, 0);
            this.Controls.SetChildIndex(this.ucQybh, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.chkPage, 0);
            this.Controls.SetChildIndex(this.ucCbdw, 0);
           
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 重载实现方法
        protected override List<FindEntity> GetData()
        {
            // The base filters come first, and the field filters are appended to the same list.
            List<FindEntity> result = base.GetData();
            // Blankness is tested on the trimmed text, but the untrimmed text is what gets stored.
            // For example, "  A1 " is added as "  A1 ", while "   " adds nothing.
            if (ucCbdw.Text.Trim() != "")
            {
                result.Add(new FindEntity("Cbdw", ucCbdw.Text));
            }
            if (ucBdbh.Text.Trim() != "")
            {
                result.Add(new FindEntity("Bdbh", ucBdbh.Text));
            }
            if (ucXmmc.Text.Trim() != "")
            {
                result.Add(new FindEntity("Xmmc", ucXmmc.Text));
            }
            if (ucQybh.Text.Trim() != "")
            {
                result.Add(new FindEntity("Qybh", ucQybh.Text));
            }
            return result;
        }
        /// <summary>
        /// This override has an empty body, so no data is loaded into these fields here.
        /// </summary>
        public override void InitData()
        {
            
        }
        #endregion
    }
}
