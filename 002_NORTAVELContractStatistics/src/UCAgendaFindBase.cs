using System;
using System.Collections.Generic;
using System.Data;
using JALNENIA;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 招投标报建情况查询：已发公告的标段，按报名开始日期（bmksrq）的起止日期查询
    /// </summary>
    public class UCAgendaFindBase : Base.Forms.UCFindBase
    {
        private System.Windows.Forms.DateTimePicker ucBeginTime;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker ucEndTime;
        private System.ComponentModel.IContainer components = null;

        public UCAgendaFindBase()
        {
            this.FindName = "v_ztb_bjqk";
            InitializeComponent();
            // 默认本月一日至今天
            ucBeginTime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ucEndTime.Value = DateTime.Now;
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        protected override List<FindEntity> GetData()
        {
            // 窗体的设计器把 FindName 置空，查询前复原
            this.FindName = "v_ztb_bjqk";
            List<FindEntity> list = base.GetData();
            list.Add(new FindEntity("bmksrq", ucBeginTime.Value.ToString("yyyy-MM-dd 00:00:00"), FindEntityAction.GreaterThanOrEqual));
            list.Add(new FindEntity("bmksrq", ucEndTime.Value.ToString("yyyy-MM-dd 23:59:59"), FindEntityAction.LessThanOrEqual));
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

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.ucBeginTime = new System.Windows.Forms.DateTimePicker();
            this.startLabel = new System.Windows.Forms.Label();
            this.endLabel = new System.Windows.Forms.Label();
            this.ucEndTime = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(420, 15);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(501, 15);
            // 
            // chkPage
            // 
            this.chkPage.Location = new System.Drawing.Point(582, 17);
            this.chkPage.Visible = false;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(8, 20);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(53, 12);
            this.startLabel.Text = "起始日期";
            // 
            // ucBeginTime
            // 
            this.ucBeginTime.Location = new System.Drawing.Point(67, 16);
            this.ucBeginTime.Name = "ucBeginTime";
            this.ucBeginTime.Size = new System.Drawing.Size(123, 21);
            this.ucBeginTime.TabIndex = 1;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(204, 20);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(53, 12);
            this.endLabel.Text = "结束日期";
            // 
            // ucEndTime
            // 
            this.ucEndTime.Location = new System.Drawing.Point(263, 16);
            this.ucEndTime.Name = "ucEndTime";
            this.ucEndTime.Size = new System.Drawing.Size(123, 21);
            this.ucEndTime.TabIndex = 2;
            // 
            // UCAgendaFindBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBeginTime);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.ucEndTime);
            this.Name = "UCAgendaFindBase";
            this.Size = new System.Drawing.Size(870, 54);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
