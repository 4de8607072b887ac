/*
 * An edit form derived from FormEditZBWJ2 that can open on a given id and changes how deletion
 * behaves. The id constructor lays out the form and then stores the id in FirstEdit.PK. DoDelete
 * has two paths: in workflow mode without isDelete it steps back through BackHistory, and in every
 * other case the result comes from base.IsAduitAndDeleteData.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Base;
using Base.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.DMN;
using LZ.WorkFlow;
using JALNENIA.DMN;
using JALNENIA;
using LZTools.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditZBWJFirst2Audit : FormEditZBWJ2
    {
        private System.ComponentModel.IContainer components = null;
        
        public FormEditZBWJFirst2Audit()
        {            
           InitializeComponent();
        }
        public FormEditZBWJFirst2Audit(string id)
        {
           InitializeComponent();
           // The key is assigned only after InitializeComponent has finished.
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
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uCEditZBWJ1
            // 
            this.uCEditZBWJ1.Size = new System.Drawing.Size(822, 549);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(822, 44);
            // 
            // FormEditZBWJFirst2Audit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(822, 613);
            this.Name = "FormEditZBWJFirst2Audit";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 流程中的退回回到上一步骤（isDelete 时删除）；删除只删未审核的数据
        /// </summary>
        protected override bool DoDelete()
        {
            // When workflow mode is on and isDelete is false, this returns BackHistory's result
            // and skips the data deletion below.
            if (WorkModeIsWorkFlow && !isDelete)
                return BackHistory();
            //判断是否可以删除
            return base.IsAduitAndDeleteData();
        }        
    }
}
