/*
 * Search window for contracting plans. It places UCFindFBFA in the base find panel and tidies the
 * result grid after each query. Whenever the control raises OnFoundChanged, the base query runs
 * first and the grid columns are then hidden or retitled according to FindName. Filters set on the
 * form are copied into the control. The selected key falls back from the id column to bjbh.
 */
using System;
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
using BL_ZBTB.Forms.Controls;
using FormStartPosition = System.Windows.Forms.FormStartPosition;

namespace NORTAVEL.Forms
{
    public class FormFindFBFA : FormFindBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UCFindFBFA ucFindFBFA1;

        /// <summary>
        /// 发包方案查询窗口
        /// </summary>
        public FormFindFBFA()
        {
            InitializeComponent();
            // UCFind must be assigned before the handler is attached, because both the base search
            // logic and the AddWhere setter act through base.UCFind.
            base.UCFind = ucFindFBFA1;

            ucFindFBFA1.OnFoundChanged += new FoundChangedHandler(ucFindFBFA1_OnFoundChanged);
        }

        private void ucFindFBFA1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            //执行查询
            base.DoOnFoundChanged(sender, e);
            try
            {
                // Column changes are only possible after DoOnFoundChanged has filled the grid. If
                // any column lookup throws, the catch swallows it and the remaining adjustments
                // are skipped.
                dgResult.Columns["loginname"].Visible = false;
                // The all-plans view names its creation-date column 创建日期, and the other views name
                // it createdate, so only the name that matches the current view is hidden.
                if (this.FindName == "v_fbfa_all")
                    dgResult.Columns["创建日期"].Visible = false;
                else
                    dgResult.Columns["createdate"].Visible = false;

                if (this.FindName == "v_fbfa_ok")
                {
                    // For the v_fbfa_ok view, blrq is titled as the audit date; for every other
                    // view it is titled as the handling date.
                    this.dgResult.Columns["blrq"].HeaderText = "审核日期";
                }
                else 
                    this.dgResult.Columns["blrq"].HeaderText = "办理日期";
            }
            catch (Exception e1) { }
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
            this.ucFindFBFA1 = new BL_ZBTB.Forms.Controls.UCFindFBFA();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindFBFA1);
            this.pnlFind.Size = new System.Drawing.Size(844, 80);
            //控件位置重置
            this.lblResult.Location = new System.Drawing.Point(0, 84);
            this.lblResult.Size = new System.Drawing.Size(844, 26);

            // 
            // ucFindFBFA1
            // 
            this.ucFindFBFA1.CommandId = "";
            this.ucFindFBFA1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFindFBFA1.FindFields = "*";
            this.ucFindFBFA1.FindName = "v_fbfa_yes";
            this.ucFindFBFA1.Location = new System.Drawing.Point(0, 0);
            this.ucFindFBFA1.Name = "ucFindFBFA1";
            this.ucFindFBFA1.Size = new System.Drawing.Size(844, 77);
            this.ucFindFBFA1.TabIndex = 0;
            // 
            // FormFindFBFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(844, 452);
            this.FindVisible = true;
            this.Name = "FormFindFBFA";
            this.TabText = "发包方案";
            this.Text = "发包方案";
            this.Title = "发包方案";
            this.ToolTipText = "发包方案";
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
                // Clearing the control's list first means each assignment replaces the earlier
                // filters instead of adding to them. The new entries are copied from AddWhereList
                // after the base setter has run.
                base.UCFind.AddWhere.Clear();
                base.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }

        /// <summary>
        ///  得到结果列表框选中的记录的PK值
        /// </summary>
        public override string SelectedPK
        {
            get 
            {
                // As a side effect, reading SelectedPK stores the selected row's bjbh in FK.
                this.FK = UCGUIHelper.GetColumnByName(this.dgResult, "bjbh");
                // If the row has no id, bjbh is returned instead. For example, id "" with bjbh
                // "B1" gives "B1".
                if (UCGUIHelper.GetColumnByName(this.dgResult, "id") == "")
                {                    
                    return UCGUIHelper.GetColumnByName(this.dgResult, "bjbh");
                }
                else 
                return UCGUIHelper.GetColumnByName(this.dgResult, "id"); 
            }            
        }
    }
}
