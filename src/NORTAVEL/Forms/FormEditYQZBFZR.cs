/*
 * Edit window for an invitation-tender record that reuses the FormEditYQZB layout with its bottom
 * buttons moved, and changes toolbar and delete behaviour when the form runs in workflow mode. In
 * workflow mode the audit button stays disabled after the base class sets toolbar states. Deletion
 * in that mode either removes the tender notice together with the workflow message or goes back to
 * history. Outside workflow mode both operations are left entirely to the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Base.Forms;
using NORTAVEL.Forms;
using Base;
using JALNENIA;
using NORTAVEL.DMN;
namespace NORTAVEL.Forms
{
    /// <summary>
    /// 窗口：FormEditYQZB
    /// 邀请招标含附件编辑窗口
    /// </summary>
    public class FormEditYQZBFZR : FormEditYQZB
    {
        private System.ComponentModel.IContainer components = null;

        public FormEditYQZBFZR()
        {
            InitializeComponent();
        }
        public FormEditYQZBFZR(string id )
        {
            // PK is assigned before InitializeComponent, so the record key is already set while
            // the designer layout is built.
            PK = id;
            InitializeComponent();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(436, 0);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(381, 0);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(220, 0);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(546, 0);
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(491, 0);
            // 
            // btnReAdd
            // 
            this.btnReAdd.Location = new System.Drawing.Point(275, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(891, 44);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(823, 0);
            // 
            // FormEditYQZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 785);
            this.Controls.Add(this.UCEditYQZB1);
            this.Name = "FormEditYQZB";
            this.TabText = "邀请招标";
            this.Text = "邀请招标";
            this.Title = "邀请招标";
            this.ToolTipText = "邀请招标";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.UCEditYQZB1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 
        /// <summary>
        /// 根据工作模式,改变相应的按钮状态
        /// 因为审核工作模式添加了通过和重审按钮
        /// 其后继models若有添加按钮的新需求,请编写重载方法的后继代码并在需要时设定属性
        /// </summary>
        /// <param name="action"></param>
        protected override void ChangeToolbarStates(LZDataAction action)
        {
            if (WorkModeIsWorkFlow)
            {
                // The base call runs first so that disabling btnAudit afterwards is not
                // overwritten by the states the base applies for this action.
                base.ChangeToolbarStates(action);
                btnAudit.Enabled = false;
            }
            else
                base.ChangeToolbarStates(action);
        }

        /// <summary>
        /// 业务－删除记录
        /// 覆盖基类
        /// </summary>
        protected override bool DoDelete()
        {
            if (WorkModeIsWorkFlow)
            {
                if (isDelete)
                {
                    // Reads the State column of the zbgg row whose id is PK; only the value "1"
                    // blocks deletion, any other string proceeds.
                    if (BaseBLL.ExecuteScalarStr("zbgg", "State", "id", PK) != "1")
                    {
                        // Passes the current workflow message id together with PK to the deletion
                        // call.
                        return ZBGGBLL.DeleteZBGG(PK, _wfData.MessageId);
                    }
                    else
                    {
                        Message = "已审的数据不能删除！";
                        return false;
                    }
                }
                else
                    return BackHistory();
            }
            else
                return base.DoDelete();
        }
        #endregion

    }
}
