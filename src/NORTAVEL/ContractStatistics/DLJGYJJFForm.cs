/*
 * Hosts a UCDLJGYJJF search panel in the inherited find panel and binds its results to dgResult.
 * InitData starts the panel's search, and each OnFoundChanged event rebinds the grid; when a table
 * is present, it also hides columns through AutoHideColumns, keyed by that table's name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;

namespace NORTAVEL.ContractStatistics
{
    public class DLJGYJJFForm : Base.Forms.FormFindBase
    {
        private UCDLJGYJJF ucdljgyjjf1;
        private System.ComponentModel.IContainer components = null;

        public DLJGYJJFForm()
        {
            InitializeComponent();
            ucdljgyjjf1.OnFoundChanged += new FoundChangedHandler(ucdljgyjjf1_OnFoundChanged);
        }

        void ucdljgyjjf1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            // A null Found is bound as it is, and only the column hiding is skipped.
            dgResult.DataSource = ucdljgyjjf1.Found;
            if (ucdljgyjjf1.Found != null)
            {
                AutoHideColumns(ucdljgyjjf1.Found.TableName);
            }
        }
        public override void InitData()
        {
            ucdljgyjjf1.DoSearch();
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
            this.ucdljgyjjf1 = new UCDLJGYJJF();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucdljgyjjf1);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            // 
            // ucdljgyjjf1
            // 
            this.ucdljgyjjf1.CommandId = "";
            this.ucdljgyjjf1.FindFields = "*";
            this.ucdljgyjjf1.FindName = "";
            this.ucdljgyjjf1.Location = new System.Drawing.Point(0, 3);
            this.ucdljgyjjf1.Name = "ucdljgyjjf1";
            this.ucdljgyjjf1.Size = new System.Drawing.Size(870, 80);
            this.ucdljgyjjf1.TabIndex = 0;
            // 
            // DLJGYJJFForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "DLJGYJJFForm";
            this.TabText = "代理机构业绩和记分情况";
            this.Text = "代理机构业绩和记分情况";
            this.Title = "代理机构业绩和记分情况";
            this.ToolTipText = "代理机构业绩和记分情况";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
