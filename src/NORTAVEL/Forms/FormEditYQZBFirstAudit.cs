/*
 * Edit form for the section-list version of a tender notice, built on FormEditYQZB. It overrides
 * delete and audit. In workflow mode, delete either removes a notice that has not been audited or
 * steps the workflow back. When the form is in edit mode, audit submits the control's current data
 * with its state reset to "0".
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.KB;
using DataActionMode = JALNENIA.LZDataAction;
using JALNENIA;
using JALNENIA.DMN;

namespace NORTAVEL.Forms
{
    public class FormEditYQZBFirstAudit : FormEditYQZB
    {
        private System.ComponentModel.IContainer components = null;
        public bool firstAduit = false;
        public bool lastAduit = false;
        /// <summary>
        /// 管理模式构造函数
        /// </summary>
        public FormEditYQZBFirstAudit()
        {           
            InitializeComponent();            
        }

        public FormEditYQZBFirstAudit(string id)
        {
            InitializeComponent();
            this.FirstEdit.PK = id;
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
            this.pnlBottom.Size = new System.Drawing.Size(890, 44);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(822, 0);
            // 
            // FormEditYQZBFirstAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(890, 785);
            this.Controls.Add(this.UCEditYQZB1);
            this.Name = "FormEditZBGGFirstAudit";
            this.TabText = "招标公告（标段列表）";
            this.Text = "招标公告（标段列表）";
            this.Title = "招标公告（标段列表）";
            this.ToolTipText = "招标公告（标段列表）";
            
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.UCEditYQZB1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        protected override bool DoDelete()
        {
            if (this.WorkModeIsWorkFlow)
            {
                if (this.isDelete)
                {

                    // State "1" in the zbgg row marks an audited notice, which cannot be deleted.
                    // Unlike FormEditBidNoticeResponsible, this form releases no lock on either
                    // path.
                    if (NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbgg", "State", "id", this.PK) != "1")
                    {
                        return NORTAVEL.DMN.ZBGGBLL.DeleteZBGG(this.PK, this._wfData.MessageId);
                    }
                    else 
                    {
                        this.Message = "已审的数据不能删除！";
                        return false; 
                    }
                }
                else return this.BackHistory();
            }
            else return base.DoDelete();
        }
        protected override bool DoAudit()
        {
            // In edit mode, the notice is audited from what is on screen, not from the stored
            // record. GetData must return a DMNZBGG, because the as-cast gives null for any other
            // type and setting State would then throw.
            if (this.WorkMode == AppWorkMode.IsEdit)
            {
                DMNZBGG data = UCEditYQZB1.GetData() as DMNZBGG;
                // State is forced back to "0" before the object is passed to base.DoAudit(data).
                data.State = "0";
                return base.DoAudit(data);
            }
            return base.DoAudit();
        }
    }
}
