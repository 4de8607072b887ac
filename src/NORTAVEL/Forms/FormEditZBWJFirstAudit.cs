/*
 * Variant of the ZBWJ edit form that changes only button positions, panel and client sizes, and
 * the delete step. Its constructors apply this extra layout on top of the inherited one, and the
 * id constructor passes the key to FirstEdit.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Base;
using NORTAVEL.Forms;
using WeifenLuo.WinFormsUI.Docking;
using LZ.AppFrame.Workflow.Utility;
using NORTAVEL.DMN;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms.MessageBox;
using Base.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditZBWJFirstAudit : FormEditZBWJ
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public FormEditZBWJFirstAudit()
        {

            this.InitializeComponent();
        }

        public FormEditZBWJFirstAudit(string id)
        {
            this.InitializeComponent();
            ((IUCEditBase)this.FirstEdit).PK = id;

        }

        #endregion

        #region Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region  Windows Form Designer generated code 

        private void InitializeComponent()
        {
           
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
           
            this.btnEdit.Location = new System.Drawing.Point(381, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(822, 44);
            // 
            // btnCancel
            // 
            
            this.btnCancel.Location = new System.Drawing.Point(754, 0);
            // 
            // FormEditZBWJFirstAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            
          
            this.ClientSize = new System.Drawing.Size(822, 545);
            this.Name = "FormEditZBWJAudit";

            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



        protected override bool DoDelete()
        {
            // The whole delete is handed to the base form's IsAduitAndDeleteData, and its result
            // becomes the result of the delete.
            return base.IsAduitAndDeleteData();
            
        }
        #endregion
    }
}
