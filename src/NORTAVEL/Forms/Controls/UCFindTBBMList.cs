/*
 * Builds the search conditions for a tender registration list from two text inputs, each limited
 * to 50 characters, and three radio buttons. The buttons share one container, so only one can be
 * checked, and the all option is checked at start. GetData turns the non-blank inputs into
 * FindEntity conditions and sets FindName from the checked button, replacing the value the
 * constructor assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Base.Forms;
using JALNENIA;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 投标报名列表查询条件
    /// </summary>
    public class UCFindTBBMList : UCFindBase
    {
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataItem ucQymc;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoyas;
        private System.Windows.Forms.RadioButton rdoNo;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public UCFindTBBMList()
        {
            this.FindName = "TBBM_List";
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
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.ucQymc = new LZTools.Forms.UCDataItem();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoyas = new System.Windows.Forms.RadioButton();
            this.rdoNo = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(675, 13);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(574, 13);
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = true;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 54;
            this.ucQybh.Location = new System.Drawing.Point(13, 13);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucQybh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucQybh.Size = new System.Drawing.Size(178, 21);
            this.ucQybh.TabIndex = 4;
            this.ucQybh.Value = "";
            // 
            // ucQymc
            // 
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = true;
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 60;
            this.ucQymc.Location = new System.Drawing.Point(222, 13);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "qymc输入无效，请重新输入！\r\n长度在50内！";
            this.ucQymc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucQymc.Size = new System.Drawing.Size(249, 21);
            this.ucQymc.TabIndex = 5;
            this.ucQymc.Value = "";
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new System.Drawing.Point(342, 58);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 351;
            this.rdoAll.TabStop = true;
            this.rdoAll.Text = "所有";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoyas
            // 
            this.rdoyas.AutoSize = true;
            this.rdoyas.Location = new System.Drawing.Point(248, 58);
            this.rdoyas.Name = "rdoyas";
            this.rdoyas.Size = new System.Drawing.Size(47, 16);
            this.rdoyas.TabIndex = 350;
            this.rdoyas.Text = "已审";
            this.rdoyas.UseVisualStyleBackColor = true;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.Location = new System.Drawing.Point(132, 58);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(47, 16);
            this.rdoNo.TabIndex = 349;
            this.rdoNo.Text = "未审";
            this.rdoNo.UseVisualStyleBackColor = true;
            // 
            // UCFindTBBMList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rdoAll);
            this.Controls.Add(this.rdoyas);
            this.Controls.Add(this.rdoNo);
            this.Controls.Add(this.ucQybh);
            this.Controls.Add(this.ucQymc);
            this.Name = "UCFindTBBMList";
            this.Size = new System.Drawing.Size(893, 110);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.ucQymc, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucQybh, 0);
            this.Controls.SetChildIndex(this.rdoNo, 0);
            this.Controls.SetChildIndex(this.rdoyas, 0);
            this.Controls.SetChildIndex(this.rdoAll, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 查询条件
        /// <summary>
        /// Adds company number and name conditions only when they are not blank. The selected radio
        /// button picks the view that is searched, and the last checked button wins.
        /// </summary>
        protected override List<FindEntity> GetData()
        {
            // Base conditions come first, and the company conditions are appended after them.
            List<FindEntity> list = base.GetData();
            // Trim is used only for the blank test; the untrimmed text is sent, so input " A01 "
            // becomes a condition on " A01 ".
            if (ucQybh.Text.Trim() != "")
                list.Add(new FindEntity("Qybh", ucQybh.Text));
            if (ucQymc.Text.Trim() != "")
                list.Add(new FindEntity("Qymc", ucQymc.Text));
            if (rdoAll.Checked)
                FindName = "v_tbbm_list_all";
            if (rdoNo.Checked)
                FindName = "v_qy_list_no";
            if (rdoyas.Checked)
                FindName = "v_tbbm_list_ok";
            return list;
        }

        /// <summary>
        /// Empty, so the inputs keep their designer defaults.
        /// </summary>
        public override void InitData()
        {
        }

        /// <summary>
        /// Left empty on purpose, so no automatic search runs for this panel.
        /// </summary>
        public override void DoSearch()
        {
        }
        #endregion
    }
}
