/*
 * Hosts a UCZTBQKHZ search panel and shows its summary results in dgResult. InitData starts the
 * search, and OnFoundChanged rebinds the grid, hides columns by table name and sets column widths.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;
using ICSharpCode.Core;

namespace NORTAVEL.ContractStatistics
{
    public class ZTBQKHZForm : Base.Forms.FormFindBase
    {
        private UCZTBQKHZ ucztbqkhz;
        private System.ComponentModel.IContainer components = null;

        public ZTBQKHZForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the units text is appended to the label text
            // set there instead of being overwritten by it.
            lblResult.Text += string.Format("          单位：个、亿元、万平方米");
            ucztbqkhz.OnFoundChanged += new FoundChangedHandler(ucztbqkhz_OnFoundChanged);
        }

        void ucztbqkhz_OnFoundChanged(object sender, FoundEventArgs e)
        {
            dgResult.DataSource = ucztbqkhz.Found;
            if (ucztbqkhz.Found != null)
            {
                AutoHideColumns(ucztbqkhz.Found.TableName);
            }
            // Runs on each change whether or not Found is null, giving every column currently in
            // the grid a width of 138.
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                dgResult.Columns[i].Width = 138;
            }
        }
        public override void InitData()
        {
            ucztbqkhz.DoSearch();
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
            this.ucztbqkhz = new UCZTBQKHZ();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucztbqkhz);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            this.lblResult.Text = "统计结果";
            // 
            // ucztbqkhz
            // 
            this.ucztbqkhz.CommandId = "";
            this.ucztbqkhz.FindFields = "*";
            this.ucztbqkhz.FindName = "";
            this.ucztbqkhz.Location = new System.Drawing.Point(0, 0);
            this.ucztbqkhz.Name = "ucztbqkhz";
            this.ucztbqkhz.Size = new System.Drawing.Size(870, 80);
            this.ucztbqkhz.TabIndex = 0;
            // 
            // ZTBQKHZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "ZTBQKHZForm";
            this.TabText = "招投标情况汇总";
            this.Text = "招投标情况汇总";
            this.Title = "招投标情况汇总";
            this.ToolTipText = "招投标情况汇总";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
