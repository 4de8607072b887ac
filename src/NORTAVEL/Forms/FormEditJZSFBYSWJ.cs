/*
 * Edit window for one JZSFBYSWJ record that runs either on its own or as a step in a workflow. The
 * constructors build the layout, register the edit control in EditList and forward its
 * ActionChanged events to the base form. When the form is opened from a workflow message,
 * InitLogicData looks up the record's keys for that message. Outside workflow mode
 * ChangeToolbarStates defers to the base form; inside it, node status, message status and the
 * user's module rights set each button.
 */
using NORTAVEL.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Base;
using NORTAVEL.Forms.ListDoc;
using NORTAVEL.Forms.Progress;
using Base.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditJZSFBYSWJ : Base.Forms.FormEditExBase
    {

        private NORTAVEL.Forms.Controls.UCEditJZSFBYSWJ ucEditJZSFBYSWJ1;

        private System.ComponentModel.IContainer components = null;

        public FormEditJZSFBYSWJ()
        {
            components = null;
            this.InitializeComponent();
            this.EditList.Add(ucEditJZSFBYSWJ1);
            ucEditJZSFBYSWJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
        }

        public FormEditJZSFBYSWJ(string id)
        {
            this.InitializeComponent();
            this.EditList.Add(ucEditJZSFBYSWJ1);
            ucEditJZSFBYSWJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
            ((IUCEditBase)this.FirstEdit).PK = id;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditJZSFBYSWJ));
            this.ucEditJZSFBYSWJ1 = new NORTAVEL.Forms.Controls.UCEditJZSFBYSWJ();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
             
            this.pnlBottom.Visible=true;
            // 
            // ucEditJZSFBYSWJ1
            // 
            this.ucEditJZSFBYSWJ1.Action = JALNENIA.LZDataAction.Add;
            this.ucEditJZSFBYSWJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditJZSFBYSWJ1.FK = "";
            this.ucEditJZSFBYSWJ1.HasData = false;
            this.ucEditJZSFBYSWJ1.Location = new System.Drawing.Point(0, 48);
            this.ucEditJZSFBYSWJ1.Name = "ucEditJZSFBYSWJ1";
            this.ucEditJZSFBYSWJ1.PK = "";
            this.ucEditJZSFBYSWJ1.PKBindMode = false;
            this.ucEditJZSFBYSWJ1.SAction = "Add";
            this.ucEditJZSFBYSWJ1.Size = new System.Drawing.Size(671, 583);
            this.ucEditJZSFBYSWJ1.State = "0";
            
            
            this.ucEditJZSFBYSWJ1.TabIndex = 24;
            
            // 
            // FormEditJZSFBYSWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
           
           
            this.ClientSize = new System.Drawing.Size(671, 631);
            this.Controls.Add(this.ucEditJZSFBYSWJ1);
            this.Name = "FormEditJZSFBYSWJ";
            this.TabText = "竞争性发包预审文件(投标文件)";
            this.Text = "竞争性发包预审文件(投标文件)";
            this.Title = "竞争性发包预审文件(投标文件)";
            this.ToolTipText = "竞争性发包预审文件(投标文件)";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.ucEditJZSFBYSWJ1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
            // The lookup is keyed on the table name and the workflow message id. Element 0 becomes
            // PK and element 1 becomes FK, so a non-null result must hold at least two entries; a
            // null result leaves both keys as they were.
            List<string> pkAndFk = BaseBLL.GetFlowinitDatePK("JZSFBYSWJ", messageId, "id");

            if (pkAndFk!=null)
            {
                this.PK = pkAndFk[0].ToString();
                this.FK = pkAndFk[1].ToString();
               
            }
        }
        protected override bool DoSave()
        {
            return base.DoSave();
        }
        protected override void ChangeToolbarStates(JALNENIA.LZDataAction action)
        {
            
            if (!this.WorkModeIsWorkFlow)
            {
                base.ChangeToolbarStates(action);
            }
            else 
            {
                // Every button starts disabled, so only the conditions below switch buttons back
                // on. When IsShowBatn is false the toolbar stays fully disabled.
                base.DisableAllToolButton();
                if (!IsShowBatn) return;
                // Commit and temporary save are on only while the node status lies strictly
                // between -1 and 3, for example 0, 1 or 2 for whole numbers.
                btnCommit.Enabled = _nodeData.Current.Status>-1 &&_nodeData.Current.Status<3;
                btnTempSave.Enabled = btnCommit.Enabled;
                // Get-back needs a message status below 2 and the workflow service's approval for
                // this message, node and user.
                btnGetBack.Enabled = _nodeData.MessageStatus < 2 && JALNENIA.SRV.SRVWorkflow.AllowGetBack(_wfData.MessageId, _wfData.NodeCode, base.RightInfo.UserId);
                btnHistory.Enabled = true;
                switch (action)
                {
                    case LZDataAction.Add:
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        break;
                    case LZDataAction.Edit:
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        break;
                    case LZDataAction.Delete:
                        break;
                    case LZDataAction.Exit:
                        // HasRight returns an empty string when the right is granted; any other
                        // text counts as a refusal.
                        btnNew.Enabled = this.RightInfo.HasRight(this.CurrentModule.ModuleCode, this.CurrentModule.ModuleName, "2", "添加").Equals("");
                        break;
                    case LZDataAction.View:
                        break;
                    default:
                        // Browse and every other unlisted action land here. New needs an empty
                        // edit control plus the add right, so a record that already has data
                        // cannot be added again from this form.
                        btnNew.Enabled = !((IUCEditBase)this.FirstEdit).HasData && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "2", "添加").Equals("");
                        btnGetBack.Visible = true;
                        btnReAdd.Enabled = this.RightInfo.HasRight(this.CurrentModule.ModuleCode, this.CurrentModule.ModuleName, "2", "添加").Equals("");
                        // With a null State the audit button stays off. Otherwise it needs data
                        // and right "16", and its caption depends on State: empty or "0" shows the
                        // audit label, anything else the un-audit label.
                        if (null == this.State)
                        {
                            btnDel.Enabled = ((IUCEditBase)this.FirstEdit).HasData && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "4", "删除").Equals("");
                            btnEdit.Enabled = ((IUCEditBase)this.FirstEdit).HasData && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "8", "编辑").Equals("");
                            btnAudit.Enabled = false;
                        }
                        else
                        {
                            btnDel.Enabled = ((IUCEditBase)this.FirstEdit).HasData && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "4", "删除").Equals("");
                            btnEdit.Enabled = ((IUCEditBase)this.FirstEdit).HasData && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "8", "编辑").Equals("");
                            btnAudit.Enabled = ((IUCEditBase)this.FirstEdit).HasData && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "16", "审定").Equals("");
                            if (string.IsNullOrEmpty(this.State) || (State == "0"))
                            {
                                this.btnAudit.Text = "审定";
                            }
                            else
                            {
                                this.btnAudit.Text = "解审";
                            }

                        }
                        // Print follows Edit: it is on only when editing is on and the print right
                        // is also granted.
                        btnPrint.Enabled = btnEdit.Enabled && base.RightInfo.HasRight(base.CurrentModule.ModuleCode, base.CurrentModule.ModuleName, "64", "打印").Equals("");
                        break;
                }
            }
        }
    }
}
