using System.Collections.Generic;
using Base.Forms;
using JALNENIA;
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 招标文件查询条件（表 ZBWJ）：项目名称、报建编号
    /// </summary>
    public class UCFindZBWJ : UCFindBase
    {
        private UCDataItem ucXmmc;
        private UCDataItem ucBjbh;
        private System.ComponentModel.IContainer components = null;

        public UCFindZBWJ()
        {
            FindName = "ZBWJ";
            InitializeComponent();
        }

        protected override List<FindEntity> GetData()
        {
            List<FindEntity> list = base.GetData();
            if (ucXmmc.Text.Trim() != "")
            {
                list.Add(new FindEntity("xmmc", ucXmmc.Text.Trim(), FindEntityAction.Like));
            }
            if (ucBjbh.Text.Trim() != "")
            {
                list.Add(new FindEntity("bjbh", ucBjbh.Text.Trim(), FindEntityAction.Like));
            }
            return list;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(470, 18);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(551, 18);
            // 
            // chkPage
            // 
            this.chkPage.Location = new System.Drawing.Point(632, 20);
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = true;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.Location = new System.Drawing.Point(13, 19);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(252, 21);
            this.ucXmmc.TabIndex = 1;
            this.ucXmmc.Value = "";
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = true;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.Location = new System.Drawing.Point(280, 19);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(178, 21);
            this.ucBjbh.TabIndex = 2;
            this.ucBjbh.Value = "";
            // 
            // UCFindZBWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucXmmc);
            this.Controls.Add(this.ucBjbh);
            this.Name = "UCFindZBWJ";
            this.Size = new System.Drawing.Size(894, 60);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
