/*
 * Hosts a UCAgendaFindBase search panel inside the inherited find panel and shows its results in
 * the inherited dgResult grid. InitData starts the panel's DoSearch, and the panel reports back
 * through OnFoundChanged. That handler rebinds the grid, updates the count label, hides columns by
 * table name and relabels two known columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JALNENIA;
using ICSharpCode.Core;

namespace NORTAVEL.ContractStatistics
{
    public class AgendaForm : Base.Forms.FormFindBase
    {
        private UCAgendaFindBase ucAgendaFindBase;
        private System.ComponentModel.IContainer components = null;

        public AgendaForm()
        {
            InitializeComponent();
            ucAgendaFindBase.OnFoundChanged += new FoundChangedHandler(ucAgendaFindBase_OnFoundChanged);
        }

        void ucAgendaFindBase_OnFoundChanged(object sender, FoundEventArgs e)
        {
            // Columns are cleared before rebinding so that headers and visibility set for an
            // earlier result table do not carry over to the new one.
            dgResult.Columns.Clear();
            dgResult.DataSource = ucAgendaFindBase.Found;
            // A null Found is shown as a count of 0 instead of failing on Rows.
            lblResult.Text = string.Format(ResourceService.GetString("Global.FoundTitle"), ucAgendaFindBase.Found == null ? 0 : ucAgendaFindBase.Found.Rows.Count);
            if (ucAgendaFindBase.Found != null)
            {

                AutoHideColumns(ucAgendaFindBase.Found.TableName);


            }

            if (ucAgendaFindBase.Found != null)
            {
                // The Contains check is needed because looking up a missing column by name yields
                // null, and setting HeaderText on it would throw.
                if (dgResult.Columns.Contains("bdbm"))
                {
                    dgResult.Columns["bdbm"].HeaderText = "公告编号";
                }
                if (dgResult.Columns.Contains("bmksrq"))
                {
                    dgResult.Columns["bmksrq"].HeaderText = "报建日期";
                }
                ChangeShowHeader(ucAgendaFindBase.Found.TableName);
            }
        }
        public override void InitData()
        {
            ucAgendaFindBase.DoSearch();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucAgendaFindBase = new UCAgendaFindBase();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucAgendaFindBase);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 98);
            // 
            // ucAgendaFindBase
            // 
            this.ucAgendaFindBase.CommandId = "";
            this.ucAgendaFindBase.FindFields = "*";
            this.ucAgendaFindBase.FindName = "";
            this.ucAgendaFindBase.Location = new System.Drawing.Point(3, 3);
            this.ucAgendaFindBase.Name = "ucAgendaFindBase";
            this.ucAgendaFindBase.Size = new System.Drawing.Size(870, 80);
            this.ucAgendaFindBase.TabIndex = 0;
            // 
            // AgendaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "AgendaForm";
            this.TabText = "招投标报建情况";
            this.Text = "招投标报建情况";
            this.Title = "招投标报建情况";
            this.ToolTipText = "招投标报建情况";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
