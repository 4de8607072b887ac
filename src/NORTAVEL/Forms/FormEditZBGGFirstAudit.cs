/*
 * Variant of the ZBGG edit form that adjusts layout sizes and changes how delete and audit work.
 * In workflow mode DoDelete takes one of three paths: it deletes the record together with its
 * workflow message, refuses when the stored record is already audited, or steps back in the
 * history when the form is not in delete mode. In audit work mode DoAudit takes the control's
 * data, resets its State to "0" and passes it to the DoAudit overload.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Base;
using System.Data;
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
    /// <summary>
    /// 发布通告窗体
    /// </summary>
    public class FormEditZBGGFirstAudit : FormEditZBGG
    {
        #region Fields
        private System.ComponentModel.IContainer components = null;
        public bool firstAduit = false;
        public bool lastAduit = false;
        #endregion

        #region Constructors

        public FormEditZBGGFirstAudit()
        {

            this.InitializeComponent();
        }

        public FormEditZBGGFirstAudit(string id)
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
            // ucEditZBGG1
            // 
           
            this.ucEditZBGG1.Size = new System.Drawing.Size(890, 731);
            // 
            // btnPrint
            // 
           
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // btnEdit
            // 
            
            this.btnEdit.Location = new System.Drawing.Point(446, 0);
            // 
            // pnlBottom
            // 
            
            this.pnlBottom.Size = new System.Drawing.Size(890, 44);
            // 
            // FormEditZBGGFirstAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            
            
            this.ClientSize = new System.Drawing.Size(890, 779);
            this.Name = "FormEditZBGGFirstAudit";
            this.TabText = "招标公告（标段列表）";
            this.Text = "招标公告（标段列表）";
            this.Title = "招标公告（标段列表）";
            this.ToolTipText = "招标公告（标段列表）";
          

            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected override bool DoDelete()
        {
            if (WorkModeIsWorkFlow)
            {
                if (isDelete)
                {
                    // State is read fresh from the zbgg table by PK, so a record audited after the
                    // form loaded is still caught. Only the value "1" blocks deletion.
                    if (BaseBLL.ExecuteScalarStr("zbgg", "State", "id", PK) != "1")
                    {
                        return NORTAVEL.DMN.ZBGGBLL.DeleteZBGG(this.PK, _wfData.MessageId);
                    }
                    else
                    {
                        Message = "已审的数据不能删除！";
                        return false;
                    }
                }
                else
                    return this.BackHistory();
            }
            else
                return base.DoDelete();
        }
        protected override bool DoAudit()
        {
            if (this.WorkMode == AppWorkMode.Audit)
            {
                JALNENIA.DMN.DMNZBGG dmn = ucEditZBGG1.GetData() as JALNENIA.DMN.DMNZBGG;
                // State is forced to "0" before the data is handed on, whatever value the control
                // held.
                dmn.State = "0";
                return DoAudit(dmn);
            }
            else
                return base.DoAudit();
           
        }
        #endregion
    }
}
