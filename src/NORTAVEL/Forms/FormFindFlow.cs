/*
 * Search window for flow records that embeds a UCFormFindFlow control set up to query ZBGG over
 * all fields. The constructor registers the control as UCFind and forwards its found-changed
 * events to DoOnFoundChanged, so result handling stays in the base find form. InitData starts the
 * control's search, and SelectedPK reads the id column from the result grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;
 

namespace NORTAVEL.Forms
{
    public class FormFindFlow : Base.Forms.FormFindBase
    {
        private NORTAVEL.Forms.Controls.UCFormFindFlow ucFormFindFlow1;
        private System.ComponentModel.IContainer components = null;
        public FormFindFlow()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because ucFormFindFlow1 is only created there
            // and would still be null before it.
            UCFind = this.ucFormFindFlow1;
            this.ucFormFindFlow1.OnFoundChanged += new JALNENIA.FoundChangedHandler(ucFormFindFlow1_OnFoundChanged);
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
        // 范围查找变了
        void ucFormFindFlow1_OnFoundChanged(object sender, JALNENIA.FoundEventArgs e)
        {
            this.DoOnFoundChanged(sender, e);
        }
 
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFormFindFlow1 = new NORTAVEL.Forms.Controls.UCFormFindFlow();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFormFindFlow1);
            this.pnlFind.Size = new System.Drawing.Size(844, 85);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 89);
            this.lblResult.Size = new System.Drawing.Size(844, 22);
            // 
            // ucFormFindFlow1
            // 
            this.ucFormFindFlow1.CommandId = "";
            this.ucFormFindFlow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormFindFlow1.FindFields = "*";
            this.ucFormFindFlow1.FindName = "ZBGG";
            this.ucFormFindFlow1.Location = new System.Drawing.Point(0, 0);
            this.ucFormFindFlow1.Name = "ucFormFindFlow1";
            this.ucFormFindFlow1.Size = new System.Drawing.Size(844, 85);
            this.ucFormFindFlow1.TabIndex = 1;
            // 
            // FormFindZBGG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(844, 452);
            this.FindVisible = true;
            this.Name = "FormFindZBGG";
            this.TabText = "流程查询";
            this.Text = "流程查询";
            this.Title = "流程查询";
            this.ToolTipText = "流程查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public override string AddWhere
        {
            set
            {
                // The base setter runs first, then the control's condition list is cleared and
                // refilled from AddWhereList, so conditions from earlier assignments do not pile
                // up.
                base.AddWhere = value;
                UCFind.AddWhere.Clear();
                UCFind.AddWhere.AddRange(AddWhereList);
            }
        }

         

        /// <summary>
        /// 初始化，查找数据，供DoSearch方法调用
        /// </summary>
        public override void InitData()
        {
            ucFormFindFlow1.DoSearch();
        }

        /// <summary>
        /// 获取选中记录的id
        /// </summary>
        public override string SelectedPK
        {
            get
            {
                return UCGUIHelper.GetColumnByName(dgResult, "id");
            }
        }
    }
}
