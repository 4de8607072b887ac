/*
 * Search window for the list of enterprise tender registrations. It places UCFindTBBMList in the
 * base find panel and passes the control's OnFoundChanged straight to the base DoOnFoundChanged,
 * so no grid columns are adjusted here. Filters assigned to the form are copied into the control.
 * SelectedPK returns the id column of the selected row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Base;
using Base.Forms;
using JALNENIA;
using NORTAVEL.DMN;
using NORTAVEL.KB;
using NORTAVEL.Forms;
using FormStartPosition = System.Windows.Forms.FormStartPosition;

namespace NORTAVEL.Forms
{
    public class FormFindTBBMList : FormFindBase
    {
        /// <summary>
        /// UCFindTBBMList 控件
        /// </summary>
        private NORTAVEL.Forms.Controls.UCFindTBBMList ucFindTBBM_List1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 投标报名（企业报名列表）查询窗口
        /// </summary>
        public FormFindTBBMList()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;
            InitializeComponent();

            // UCFind must be set before AddWhere is assigned, because the AddWhere setter writes
            // to base.UCFind.
            base.UCFind = ucFindTBBM_List1;

            // The base handler is subscribed directly, so results appear exactly as the base query
            // shapes them.
            ucFindTBBM_List1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.ucFindTBBM_List1 = new NORTAVEL.Forms.Controls.UCFindTBBMList();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 

            this.pnlFind.Controls.Add(this.ucFindTBBM_List1);
            // 
            // ucFindUser1
            // 
            this.ucFindTBBM_List1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindTBBM_List1.FindName = "User";
            this.ucFindTBBM_List1.Location = new System.Drawing.Point(0, 0);
            this.ucFindTBBM_List1.Name = "ucFindUser1";
            this.ucFindTBBM_List1.Size = new System.Drawing.Size(808, 124);
            this.ucFindTBBM_List1.TabIndex = 0;

            // 
            // FormFindTBBMList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindName = "v_aj_sckb_all";
            this.Name = "FormFindTBBMList";
            this.TabText = "投标报名（企业报名列表）查询";
            this.Text = "投标报名（企业报名列表）查询";
            this.Title = "投标报名（企业报名列表）查询";
            this.ToolTipText = "投标报名（企业报名列表）查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// 得到或设置附加筛选条件
        /// </summary>
        public override string AddWhere
        {
            get
            {
                return base.AddWhere;
            }
            set
            {
                base.AddWhere = value;
                // The control's filter list is emptied and then refilled from AddWhereList, so it
                // ends up holding only the current filters.
                base.UCFind.AddWhere.Clear();
                base.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }

        /// <summary>
        /// 得到结果列表框选中的记录的PK值
        /// </summary>
        public override string SelectedPK
        {
            // Unlike FormFindFBFA, there is no fallback to another column, and FK is left alone.
            get { return UCGUIHelper.GetColumnByName(this.dgResult, "id"); }

        }
    }
}
