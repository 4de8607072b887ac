/*
 * Builds the search conditions for deposit records from eight labelled text inputs laid out in
 * three rows. The constructor sets the control's FindName. When the base search asks for
 * conditions, GetData adds one named condition for each input that holds non-blank text to
 * whatever the base class already supplies.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Base.Forms;
using JALNENIA;

namespace Deposit.Forms.Controls
{
    /// <summary>
    /// 保证金查询条件
    /// </summary>
    public class UCFindJNBZJ : UCFindBase
    {
        private LZTools.Forms.UCDataItem ucGgbh;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucXmmc;
        private LZTools.Forms.UCDataItem ucQymc;
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataItem ucJsdw;
        private LZTools.Forms.UCDataItem ucBzj;
        private LZTools.Forms.UCDataItem ucState;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public UCFindJNBZJ()
        {
            // FindName is assigned before InitializeComponent, so it is already set while the
            // child inputs are being created.
            this.FindName = "JNBZJ";
            InitializeComponent();
        }
        #endregion

        #region Dispose方法
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucQymc = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucJsdw = new LZTools.Forms.UCDataItem();
            this.ucBzj = new LZTools.Forms.UCDataItem();
            this.ucState = new LZTools.Forms.UCDataItem();
            this.SuspendLayout();
            // 
            // ucGgbh
            // 
            this.ucGgbh.LabelText = "ggbh";
            this.ucGgbh.LabelWidth = 30;
            this.ucGgbh.Location = new System.Drawing.Point(20, 13);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Size = new System.Drawing.Size(178, 21);
            this.ucGgbh.TabIndex = 1;
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.Need = false;
            this.ucGgbh.Empty = true;
            this.ucGgbh.RegexMessage = "ggbh输入无效，请重新输入！\r\n长度在50内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,50}$";
            // 
            // ucBdbh
            // 
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 54;
            this.ucBdbh.Location = new System.Drawing.Point(210, 13);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Size = new System.Drawing.Size(178, 21);
            this.ucBdbh.TabIndex = 2;
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.Need = false;
            this.ucBdbh.Empty = true;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{0,50}$";
            // 
            // ucXmmc
            // 
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.Location = new System.Drawing.Point(400, 13);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Size = new System.Drawing.Size(178, 21);
            this.ucXmmc.TabIndex = 3;
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.Need = false;
            this.ucXmmc.Empty = true;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            // 
            // ucQymc
            // 
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 54;
            this.ucQymc.Location = new System.Drawing.Point(20, 43);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Size = new System.Drawing.Size(178, 21);
            this.ucQymc.TabIndex = 4;
            this.ucQymc.AutoValidated = true;
            this.ucQymc.Need = false;
            this.ucQymc.Empty = true;
            this.ucQymc.RegexMessage = "企业名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucQymc.RegexText = "^[\\s\\S]{0,50}$";
            // 
            // ucQybh
            // 
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 54;
            this.ucQybh.Location = new System.Drawing.Point(210, 43);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Size = new System.Drawing.Size(178, 21);
            this.ucQybh.TabIndex = 5;
            this.ucQybh.AutoValidated = true;
            this.ucQybh.Need = false;
            this.ucQybh.Empty = true;
            this.ucQybh.RegexMessage = "企业编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucQybh.RegexText = "^[\\s\\S]{0,50}$";
            // 
            // ucJsdw
            // 
            this.ucJsdw.LabelText = "建设单位";
            this.ucJsdw.LabelWidth = 54;
            this.ucJsdw.Location = new System.Drawing.Point(400, 43);
            this.ucJsdw.Name = "ucJsdw";
            this.ucJsdw.Size = new System.Drawing.Size(178, 21);
            this.ucJsdw.TabIndex = 6;
            this.ucJsdw.AutoValidated = true;
            this.ucJsdw.Need = false;
            this.ucJsdw.Empty = true;
            this.ucJsdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucJsdw.RegexText = "^[\\s\\S]{0,50}$";
            // 
            // ucBzj
            // 
            this.ucBzj.LabelText = "保证金";
            this.ucBzj.LabelWidth = 42;
            this.ucBzj.Location = new System.Drawing.Point(20, 73);
            this.ucBzj.Name = "ucBzj";
            this.ucBzj.Size = new System.Drawing.Size(178, 21);
            this.ucBzj.TabIndex = 7;
            this.ucBzj.AutoValidated = false;
            this.ucBzj.Need = false;
            this.ucBzj.Empty = true;
            // 
            // ucState
            // 
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 36;
            this.ucState.Location = new System.Drawing.Point(210, 73);
            this.ucState.Name = "ucState";
            this.ucState.Size = new System.Drawing.Size(178, 21);
            this.ucState.TabIndex = 9;
            this.ucState.AutoValidated = true;
            this.ucState.Need = false;
            this.ucState.Empty = true;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            // 
            // UCFindJNBZJ
            // 
            this.Controls.Add(this.ucGgbh);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucXmmc);
            this.Controls.Add(this.ucQymc);
            this.Controls.Add(this.ucQybh);
            this.Controls.Add(this.ucJsdw);
            this.Controls.Add(this.ucBzj);
            this.Controls.Add(this.ucState);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCFindJNBZJ";
            this.Size = new System.Drawing.Size(800, 120);
            this.ResumeLayout(false);

        }
        #endregion

        #region 查询条件
        /// <summary>
        /// Starts from the base list so shared conditions are kept, then adds entries in a fixed
        /// order. Text that is empty or only whitespace is skipped, but a kept value is sent
        /// untrimmed, so an input holding "  abc " becomes the value "  abc ".
        /// </summary>
        protected override List<FindEntity> GetData()
        {
            List<FindEntity> list = base.GetData();
            if (ucGgbh.Text.Trim() != "")
                list.Add(new FindEntity("Ggbh", ucGgbh.Text));
            if (ucBdbh.Text.Trim() != "")
                list.Add(new FindEntity("Bdbh", ucBdbh.Text));
            if (ucXmmc.Text.Trim() != "")
                list.Add(new FindEntity("Xmmc", ucXmmc.Text));
            if (ucQymc.Text.Trim() != "")
                list.Add(new FindEntity("Qymc", ucQymc.Text));
            if (ucQybh.Text.Trim() != "")
                list.Add(new FindEntity("Qybh", ucQybh.Text));
            if (ucJsdw.Text.Trim() != "")
                list.Add(new FindEntity("Jsdw", ucJsdw.Text));
            if (ucBzj.Text.Trim() != "")
                list.Add(new FindEntity("Bzj", ucBzj.Text));
            if (ucState.Text.Trim() != "")
                list.Add(new FindEntity("State", ucState.Text));
            return list;
        }

        public override void InitData()
        {
        }
        #endregion
    }
}
