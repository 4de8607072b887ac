using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JALNENIA;
using LZTools.Forms;

namespace NORTAVEL.Forms
{
    public class UCFindBackHistory : Base.Forms.UCFindBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UCDataItem ucXmmc;
        private UCDataItem ucState;
        private UCDataItem ucQymc;
        private UCDataItem ucUserName;
        private UCDataComboBox ucWtdj;
        private System.Windows.Forms.DateTimePicker ucBeginTime;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker ucEndTime;
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCFindBackHistory()
        {
            FindName = "v_backhistory_list";
            InitializeComponent();
        }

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucState = new LZTools.Forms.UCDataItem();
            this.ucQymc = new LZTools.Forms.UCDataItem();
            this.ucUserName = new LZTools.Forms.UCDataItem();
            this.ucWtdj = new LZTools.Forms.UCDataComboBox();
            this.ucBeginTime = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.ucEndTime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(661, 19);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(580, 19);
            // 
            // chkPage
            // 
            this.chkPage.Location = new System.Drawing.Point(623, 65);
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
            this.ucXmmc.Location = new System.Drawing.Point(13, 19);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(367, 21);
            this.ucXmmc.TabIndex = 6;
            this.ucXmmc.Value = "";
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
            this.ucState.Location = new System.Drawing.Point(444, 40);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(178, 21);
            this.ucState.TabIndex = 13;
            this.ucState.Value = "";
            this.ucState.Visible = false;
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
            this.ucQymc.Location = new System.Drawing.Point(13, 46);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = false;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucQymc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucQymc.Size = new System.Drawing.Size(367, 21);
            this.ucQymc.TabIndex = 328;
            this.ucQymc.Value = "";
            // 
            // ucUserName
            // 
            this.ucUserName.AutoValidated = true;
            this.ucUserName.DataSource = null;
            this.ucUserName.DefaultText = "";
            this.ucUserName.Empty = true;
            this.ucUserName.IsValid = false;
            this.ucUserName.LabelText = "人员名称";
            this.ucUserName.LabelWidth = 54;
            this.ucUserName.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucUserName.Location = new System.Drawing.Point(386, 19);
            this.ucUserName.Name = "ucUserName";
            this.ucUserName.Need = false;
            this.ucUserName.ReadOnly = false;
            this.ucUserName.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucUserName.RegexText = "^[\\s\\S]{0,50}$";
            this.ucUserName.Size = new System.Drawing.Size(184, 21);
            this.ucUserName.TabIndex = 329;
            this.ucUserName.Value = "";
            // 
            // ucWtdj
            // 
            this.ucWtdj.AutoValidated = true;
            this.ucWtdj.DataName = "";
            this.ucWtdj.DataSource = null;
            this.ucWtdj.DefaultText = "";
            this.ucWtdj.DisplayMember = "";
            this.ucWtdj.Empty = false;
            this.ucWtdj.IsValid = false;
            this.ucWtdj.LabelText = "问题等级：";
            this.ucWtdj.LabelWidth = 65;
            this.ucWtdj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucWtdj.Location = new System.Drawing.Point(386, 46);
            this.ucWtdj.Name = "ucWtdj";
            this.ucWtdj.Need = false;
            this.ucWtdj.ReadOnly = false;
            this.ucWtdj.RegexMessage = "问题等级输入无效，请重新输入！长度在50内";
            this.ucWtdj.RegexText = "^[\\s\\S]{0,50}$";
            this.ucWtdj.SelectedIndex = -1;
            this.ucWtdj.SelectedValue = null;
            this.ucWtdj.Size = new System.Drawing.Size(184, 20);
            this.ucWtdj.TabIndex = 330;
            this.ucWtdj.Value = "";
            this.ucWtdj.ValueMember = "";
            // 
            // ucBeginTime
            // 
            this.ucBeginTime.Location = new System.Drawing.Point(67, 73);
            this.ucBeginTime.Name = "ucBeginTime";
            this.ucBeginTime.Size = new System.Drawing.Size(123, 21);
            this.ucBeginTime.TabIndex = 337;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(8, 77);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(53, 12);
            this.startLabel.TabIndex = 339;
            this.startLabel.Text = "起始日期";
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(204, 77);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(53, 12);
            this.endLabel.TabIndex = 340;
            this.endLabel.Text = "结束日期";
            // 
            // ucEndTime
            // 
            this.ucEndTime.Location = new System.Drawing.Point(263, 73);
            this.ucEndTime.Name = "ucEndTime";
            this.ucEndTime.Size = new System.Drawing.Size(117, 21);
            this.ucEndTime.TabIndex = 338;
            // 
            // UCFindBackHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBeginTime);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.ucEndTime);
            this.Controls.Add(this.ucWtdj);
            this.Controls.Add(this.ucUserName);
            this.Controls.Add(this.ucQymc);
            this.Controls.Add(this.ucXmmc);
            this.Name = "UCFindBackHistory";
            this.Size = new System.Drawing.Size(767, 105);
            this.Controls.SetChildIndex(this.ucXmmc, 0);
            this.Controls.SetChildIndex(this.chkPage, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucQymc, 0);
            this.Controls.SetChildIndex(this.ucUserName, 0);
            this.Controls.SetChildIndex(this.ucWtdj, 0);
            this.Controls.SetChildIndex(this.ucEndTime, 0);
            this.Controls.SetChildIndex(this.endLabel, 0);
            this.Controls.SetChildIndex(this.startLabel, 0);
            this.Controls.SetChildIndex(this.ucBeginTime, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override List<FindEntity> GetData()
        {
            List<FindEntity> list = base.GetData();
            if (this.ucUserName.Text.Trim() != "")
            {
                list.Add(new FindEntity("cname", this.ucUserName.Text, FindEntityAction.Like));
            }
            if (this.ucXmmc.Text.Trim() != "")
            {
                list.Add(new FindEntity("title", this.ucXmmc.Text, FindEntityAction.Like));
            }
            if (this.ucQymc.Text.Trim() != "")
            {
                list.Add(new FindEntity("company", this.ucQymc.Text, FindEntityAction.Like));
            }
            if (this.ucWtdj.Text.Trim() != "")
            {
                list.Add(new FindEntity("questionrank", this.ucWtdj.Text, FindEntityAction.Like));
            }
            string startTime = NORTAVEL.SRV.CommFun.FormatBeginTime(this.ucBeginTime.Text);
            string endTime = NORTAVEL.SRV.CommFun.FormatEndTime(this.ucEndTime.Text);
            if(!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
            {
                list.Add(new FindEntity("backdatetime", startTime, FindEntityAction.GreaterThanOrEqual));
                list.Add(new FindEntity("backdatetime", endTime, FindEntityAction.LessThanOrEqual));
            }
            FindName = "v_backhistory_list";//复原
            return list;
        }

        public override void InitData()
        {
            DateTime dtSystem = System.DateTime.Now;//系统时间 
            DateTime dtStart = new DateTime(dtSystem.Year, dtSystem.Month, 1);//本月起始时间
            DateTime dtEnd = dtStart.AddMonths(1).AddDays(-1);//本月结束时间
            UCGUIHelper.BindComboBox("问题等级", this.ucWtdj);//绑定问题等级下拉框的数据
            ucBeginTime.Value = dtStart;
            ucEndTime.Value = dtEnd;
        }
    }
}
