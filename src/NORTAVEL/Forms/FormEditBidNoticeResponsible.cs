/*
 * Adapts the FormEditZBGGWszb editor for workflow use. It keeps the audit button off in workflow
 * mode and clears the project-lead lock when a notice is deleted or rolled back. When a retake
 * succeeds, the form switches into edit mode. Outside workflow mode, toolbar and delete behaviour
 * are left to the base class.
 */
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;
using JALNENIA;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditBidNoticeResponsible : FormEditZBGGWszb
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 管理模式构造函数
        /// </summary>
        public FormEditBidNoticeResponsible()
        {           
            InitializeComponent();            
        }

        /// <summary>
        /// 工作流模式构造函数
        /// </summary>
        /// <param name="id"></param>
        public FormEditBidNoticeResponsible(string id)
        {
            InitializeComponent();
            // The workflow constructor assigns the record id to PK directly, not through
            // FirstEdit.PK as the sibling notice forms do.
            PK = id;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormEditFZRWszb
            // 
            this.ucEditZBGG1.Size = new System.Drawing.Size(891, 731);
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            this.btnEdit.Location = new System.Drawing.Point(446, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 779);
            this.Name = "FormEditZBGGFZR";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
           
        }
        #endregion

        protected override void ChangeToolbarStates(LZDataAction action)
        {
            if (this.WorkModeIsWorkFlow)
            {
                base.ChangeToolbarStates(action);
                // The base class sets the toolbar state first, and only then is audit turned off,
                // so the base class cannot re-enable it in workflow mode.
                btnAudit.Enabled = false;               
            }
            else base.ChangeToolbarStates(action);
        }


        protected override bool DoDelete()
        {
            // In workflow mode, isDelete chooses between removing the notice and stepping the
            // workflow back with BackHistory. In both cases the lock is cleared.
            if (this.WorkModeIsWorkFlow)
            {
                if (this.isDelete)
                {

                    // The State column is read from the zbgg row with this PK; the value "1" marks
                    // an audited notice, which is refused with a message. Any other value,
                    // including an empty one, allows the delete.
                    if (NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbgg", "State", "id", this.PK) != "1")
                    {                        
                        // The lock is released before DeleteZBGG is called, so it is cleared
                        // whatever DeleteZBGG returns.
                        this.DeleteLockXmfzr();
                        return NORTAVEL.DMN.ZBGGBLL.DeleteZBGG(this.PK, this._wfData.MessageId);
                    }
                    else 
                    {
                        this.Message = "已审的数据不能删除！";
                        return false; 
                    }
                }
                else 
                {
                    bool backhistoy = this.BackHistory();
                    // On the rollback path, the lock is released only when BackHistory reports
                    // success.
                    if (backhistoy) this.DeleteLockXmfzr();
                    return backhistoy;
                }
            }
            else return base.DoDelete();
        }

        public override bool DoRetake()
        {
            // RetaKe is the base method that does the work; only when it succeeds does the form
            // move into IsEdit mode.
            bool rk = base.RetaKe();
            if (rk) this.WorkMode = AppWorkMode.IsEdit;
            return rk;
        }
    }
}
