/*
 * Window that hosts UCQuotationFindBase on VIEW_FQ_QUOTATION and forwards its found changes to
 * DoOnFoundChanged. It never assigns UCFind.
 */
using JALNENIA;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 投标单位报价情况 窗口
    /// </summary>
    public class QuotationForm : Base.Forms.FormFindBase
    {
        private UCQuotationFindBase ucQuotationFindBase1;
        private System.ComponentModel.IContainer components = null;

        public QuotationForm()
        {
            InitializeComponent();
            ucQuotationFindBase1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);
        }

        public override void InitData()
        {
            // Runs the panel's search directly, without calling base.InitData.
            ucQuotationFindBase1.DoSearch();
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
            this.ucQuotationFindBase1 = new UCQuotationFindBase();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucQuotationFindBase1);
            this.pnlFind.Size = new System.Drawing.Size(808, 60);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 64);
            // 
            // ucQuotationFindBase1
            // 
            this.ucQuotationFindBase1.CommandId = "";
            this.ucQuotationFindBase1.FindFields = "*";
            this.ucQuotationFindBase1.FindName = "VIEW_FQ_QUOTATION";
            this.ucQuotationFindBase1.Location = new System.Drawing.Point(3, 3);
            this.ucQuotationFindBase1.Name = "ucQuotationFindBase1";
            this.ucQuotationFindBase1.Size = new System.Drawing.Size(960, 54);
            this.ucQuotationFindBase1.TabIndex = 0;
            // 
            // QuotationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "QuotationForm";
            this.TabText = "投标单位报价情况";
            this.Text = "投标单位报价情况";
            this.Title = "投标单位报价情况";
            this.ToolTipText = "投标单位报价情况";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
