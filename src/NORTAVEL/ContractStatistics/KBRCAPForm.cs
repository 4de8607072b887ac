/*
 * Hosts the UCKBRCAP search control in the find panel and shows its results in the grid. InitData
 * starts a search. When the control raises OnFoundChanged, the handler binds the control's Found
 * table to dgResult, puts the row count in lblResult, and applies column hiding and header names
 * keyed by the table's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Base.Forms;

using JALNENIA;

using ICSharpCode.Core;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 开标日程安排
    /// </summary>
    public class KBRCAPForm : FormFindBase
    {
        private UCKBRCAP uckbrcap;

        private System.ComponentModel.IContainer components = null;

        public KBRCAPForm()
        {
            InitializeComponent();

            this.uckbrcap.OnFoundChanged += new FoundChangedHandler(this.uckbrcap_OnFoundChanged);
        }

        private void uckbrcap_OnFoundChanged(object sender, FoundEventArgs e)
        {
            // Existing columns are cleared before rebinding so the grid rebuilds them for the new
            // table. A null Found shows a count of 0 and skips the column adjustments.
            dgResult.Columns.Clear();
            dgResult.DataSource = uckbrcap.Found;
            lblResult.Text = string.Format(ResourceService.GetString("Global.FoundTitle"), uckbrcap.Found == null ? 0 : uckbrcap.Found.Rows.Count);
            if (uckbrcap.Found != null)
            {
                this.AutoHideColumns(uckbrcap.Found.TableName);
            }

            if (uckbrcap.Found != null)
            {
                this.ChangeShowHeader(uckbrcap.Found.TableName);
            }
        }

        public override void InitData()
        {
            uckbrcap.DoSearch();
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
            this.uckbrcap = new UCKBRCAP();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();

            this.pnlFind.Controls.Add(this.uckbrcap);
            this.pnlFind.Size = new System.Drawing.Size(808, 94);

            this.lblResult.Location = new System.Drawing.Point(0, 98);

            this.uckbrcap.CommandId = "";
            this.uckbrcap.FindFields = "*";
            this.uckbrcap.FindName = "";
            this.uckbrcap.Location = new System.Drawing.Point(3, 3);
            this.uckbrcap.Name = "uckbrcap";
            this.uckbrcap.Size = new System.Drawing.Size(960, 80);
            this.uckbrcap.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "KBRCAPForm";
            this.TabText = "开标日程安排";
            this.Text = "开标日程安排";
            this.Title = "开标日程安排";
            this.ToolTipText = "开标日程安排";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
