namespace NORTAVEL.ContractStatistics
{
    partial class StatisticsForm
    {
        private System.ComponentModel.IContainer components = null;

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
            ucStatisticsFindBase = new UCStatisticsFindBase();
            pnlFind.SuspendLayout();
            SuspendLayout();
            //
            // pnlFind
            //
            pnlFind.Controls.Add(ucStatisticsFindBase);
            pnlFind.Size = new System.Drawing.Size(808, 142);
            //
            // lblResult
            //
            lblResult.Location = new System.Drawing.Point(0, 146);
            lblResult.Size = new System.Drawing.Size(808, 22);
            lblResult.Text = "统计结果";
            //
            // ucStatisticsFindBase
            //
            ucStatisticsFindBase.CommandId = "";
            ucStatisticsFindBase.FindFields = "*";
            ucStatisticsFindBase.FindName = "";
            ucStatisticsFindBase.Location = new System.Drawing.Point(0, 3);
            ucStatisticsFindBase.Name = "ucStatisticsFindBase";
            ucStatisticsFindBase.Size = new System.Drawing.Size(960, 130);
            ucStatisticsFindBase.TabIndex = 0;
            //
            // StatisticsForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            ClientSize = new System.Drawing.Size(808, 458);
            FindVisible = true;
            Name = "StatisticsForm";
            TabText = "项目发包统计";
            Text = "项目发包统计";
            Title = "项目发包统计";
            ToolTipText = "项目发包统计";
            pnlFind.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
