using System;
using System.Data;
using LZTools.Dal;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 代理机构业绩和记分情况：每个代理机构在起止日期内办理的已发公告、标段、招标金额和被退回次数，以及企业库中的记分（qy_list.zkf）
    /// </summary>
    public class UCDLJGYJJF : Base.Forms.UCFindBase
    {
        private const string Sql = "select q.qybh as 代理机构编号, q.qymc as 代理机构名称, count(distinct g.id) as 代理项目数, "
            + "count(d.id) as 代理标段数, coalesce(sum(d.zbje), 0) as 招标金额, "
            + "(select count(*) from backhistory h join zbgg b on b.messageid = h.messageid "
            + "where b.dljgbh = q.qybh and h.backdatetime between @begin and @end) as 退回次数, q.zkf as 记分 "
            + "from qy_list q left join zbgg g on g.dljgbh = q.qybh and g.state = '1' and g.blrq between @begin and @end "
            + "left join zbgg_bd d on d.ggbh = g.id "
            + "where q.qybh like 'DL%' group by q.qybh, q.qymc, q.zkf order by count(distinct g.id) desc, q.qybh";

        private System.Windows.Forms.DateTimePicker ucBeginTime;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker ucEndTime;
        private System.ComponentModel.IContainer components = null;

        public UCDLJGYJJF()
        {
            InitializeComponent();
            // 默认本年一月一日至今天
            ucBeginTime.Value = new DateTime(DateTime.Now.Year, 1, 1);
            ucEndTime.Value = DateTime.Now;
        }

        /// <summary>
        /// 查询结果
        /// </summary>
        public DataTable Found { get { return found; } }

        public override void DoSearch()
        {
            LZTools.Forms.FormWait.StartWait();
            try
            {
                Pair[] prms = new Pair[]
                {
                    new Pair("@begin", ucBeginTime.Value.Date),
                    new Pair("@end", ucEndTime.Value.Date.AddDays(1).AddSeconds(-1))
                };
                found = NORTAVEL.SRV.CommonSrv.ExecuteQuery(Sql, prms);
            }
            finally
            {
                LZTools.Forms.FormWait.EndWait();
            }
            RaiseFoundChanged(found);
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
            // UCDLJGYJJF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBeginTime);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.ucEndTime);
            this.Name = "UCDLJGYJJF";
            this.Size = new System.Drawing.Size(870, 54);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
