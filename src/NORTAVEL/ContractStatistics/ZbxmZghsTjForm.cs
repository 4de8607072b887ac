/*
 * Window that hosts UCFindZbxmZghsTj on V_Zghs_Zbxm. It registers the panel as UCFind and sends
 * its found changes to DoOnFoundChanged, and it keeps the base form's InitData.
 */
using JALNENIA;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 资格后审中标项目统计 窗口
    /// </summary>
    public class ZbxmZghsTjForm : Base.Forms.FormFindBase
    {
        private UCFindZbxmZghsTj ucFindZbxmZghsTj1;
        private System.ComponentModel.IContainer components = null;

        public ZbxmZghsTjForm()
        {
            InitializeComponent();
            this.UCFind = ucFindZbxmZghsTj1;
            ucFindZbxmZghsTj1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucFindZbxmZghsTj1 = new UCFindZbxmZghsTj();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindZbxmZghsTj1);
            this.pnlFind.Size = new System.Drawing.Size(808, 60);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 64);
            // 
            // ucFindZbxmZghsTj1
            // 
            this.ucFindZbxmZghsTj1.CommandId = "";
            this.ucFindZbxmZghsTj1.FindFields = "*";
            this.ucFindZbxmZghsTj1.FindName = "V_Zghs_Zbxm";
            this.ucFindZbxmZghsTj1.Location = new System.Drawing.Point(3, 3);
            this.ucFindZbxmZghsTj1.Name = "ucFindZbxmZghsTj1";
            this.ucFindZbxmZghsTj1.Size = new System.Drawing.Size(870, 54);
            this.ucFindZbxmZghsTj1.TabIndex = 0;
            // 
            // ZbxmZghsTjForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "ZbxmZghsTjForm";
            this.TabText = "资格后审中标项目统计";
            this.Text = "资格后审中标项目统计";
            this.Title = "资格后审中标项目统计";
            this.ToolTipText = "资格后审中标项目统计";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
