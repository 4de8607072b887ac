/*
 * Hosts one flow-editing control in a FormEditExBase edit window. Each constructor builds the
 * layout, registers the control in EditList and routes its ActionChanged events to
 * FirstEdit_ActionChanged, so the base form follows the control's action. The id constructor also
 * hands the key to FirstEdit and switches the toolbar to Browse.
 */
using NORTAVEL.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Base;
using NORTAVEL.Forms.ListDoc;
using NORTAVEL.Forms.Progress;
using Base.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditFlow : Base.Forms.FormEditExBase
    {
        private NORTAVEL.Forms.Controls.UCEditFlow ucEditFlow2;
        
        private System.ComponentModel.IContainer components = null;

        public FormEditFlow()
        {
            components = null;
            // Only the parameterless constructor hides the bottom button panel, and it does so
            // before the layout is built.
            this.pnlBottom.Visible = false;
            this.InitializeComponent();
            this.EditList.Add(ucEditFlow2);
            ucEditFlow2.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
        }

        public FormEditFlow(string id)
        {
            this.InitializeComponent();
            this.EditList.Add(ucEditFlow2);
            ucEditFlow2.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
            ((IUCEditBase)this.FirstEdit).PK = id;
            this.ChangeToolbarStates(LZDataAction.Browse);
        }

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditFlow));
            this.ucEditFlow2 = new NORTAVEL.Forms.Controls.UCEditFlow();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 1;
            this.btnPrint.Location = new System.Drawing.Point(381, 0);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Location = new System.Drawing.Point(326, 0);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 1;
            // 
            // btnDel
            // 
            this.btnDel.ImageIndex = 1;
            // 
            // btnRollback
            // 
            this.btnRollback.ImageIndex = 1;
            // 
            // btnTempSave
            // 
            this.btnTempSave.ImageIndex = 1;
            // 
            // btnCommit
            // 
            this.btnCommit.ImageIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(814, 44);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.Location = new System.Drawing.Point(746, 0);
            // 
            // ucEditFlow2
            // 
            this.ucEditFlow2.Action = JALNENIA.LZDataAction.Add;
            this.ucEditFlow2.FK = "";
            this.ucEditFlow2.HasData = false;
            this.ucEditFlow2.Location = new System.Drawing.Point(0, 4);
            this.ucEditFlow2.Name = "ucEditFlow2";
            this.ucEditFlow2.PK = "";
            this.ucEditFlow2.PKBindMode = false;
            this.ucEditFlow2.SAction = "Add";
            this.ucEditFlow2.Size = new System.Drawing.Size(804, 631);
            this.ucEditFlow2.State = "0";
            this.ucEditFlow2.TabIndex = 24;
            // 
            // FormEditFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(814, 635);
            this.Controls.Add(this.ucEditFlow2);
            this.Name = "FormEditFlow";
            this.TabText = "操作流程";
            this.Text = "操作流程";
            this.Title = "操作流程";
            this.ToolTipText = "操作流程";
            this.Controls.SetChildIndex(this.ucEditFlow2, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
