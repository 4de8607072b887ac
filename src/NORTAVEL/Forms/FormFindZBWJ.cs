/*
 * Tender-document query form that hosts a UCFindZBWJ as its UCFind and forwards the control's
 * found-changed events to the base form. It keeps the control's extra where-conditions in step
 * with the form and picks the key columns of the selected row.
 */
using System.Windows.Forms;
using System.Drawing;
using NORTAVEL.DMN;
using JALNENIA;
using ICSharpCode.Core;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标文件查询
    /// </summary>
    public class FormFindZBWJ : Base.Forms.FormFindBase
    {
        private NORTAVEL.Forms.Controls.UCFindZBWJ ucFindZBWJ1;
        private System.ComponentModel.IContainer components = null;

        public FormFindZBWJ()
        {
            InitializeComponent();

            this.UCFind = ucFindZBWJ1;
            ucFindZBWJ1.OnFoundChanged += new FoundChangedHandler(base.DoOnFoundChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.ucFindZBWJ1 = new NORTAVEL.Forms.Controls.UCFindZBWJ();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindZBWJ1);
            this.pnlFind.Size = new System.Drawing.Size(808, 78);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 82);
            // 
            // ucFindZBWJ1
            // 
            this.ucFindZBWJ1.CommandId = "";
            this.ucFindZBWJ1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFindZBWJ1.FindFields = "*";
            this.ucFindZBWJ1.FindName = "ZBWJ";
            this.ucFindZBWJ1.Location = new System.Drawing.Point(0, 0);
            this.ucFindZBWJ1.Name = "ucFindZBWJ1";
            this.ucFindZBWJ1.Size = new System.Drawing.Size(808, 81);
            this.ucFindZBWJ1.TabIndex = 0;
            // 
            // FormFindZBWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindName = "v_aj_sckb_all";
            this.FindVisible = true;
            this.Name = "FormFindZBWJ";
            this.TabText = "招标文件查询";
            this.Text = "招标文件查询";
            this.Title = "招标文件查询";
            this.ToolTipText = "招标文件查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Each assignment replaces the control's AddWhere list with the form's AddWhereList after
        /// the base setter has run, rather than appending to it.
        /// </summary>
        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }

        /// <summary>
        /// When the selected row's id column reads as empty, this getter sets FK from bdbh as a
        /// side effect and returns ggbh; otherwise it returns the base key.
        /// </summary>
        public override string SelectedPK
        {
            get
            {
                if (UCGUIHelper.GetColumnByName(dgResult, "id") == "")
                {
                    this.FK = UCGUIHelper.GetColumnByName(dgResult, "bdbh");
                    return UCGUIHelper.GetColumnByName(dgResult, "ggbh");
                }
                else
                {
                    return base.SelectedPK;
                }
            }
        }

    }
}
