/*
 * Hosts the UCZBXMHZFindBase search control in the find panel and displays whatever table it
 * reports. InitData triggers the control's search, and the control's OnFoundChanged event drives
 * the grid refresh. The handler rebinds dgResult, writes the row count into lblResult, then hides
 * columns and adjusts headers by table name.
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
    /// 中标项目汇总
    /// </summary>
    public class ZBXMHZForm : FormFindBase
    {
        private UCZBXMHZFindBase uczbxmhzFindBase1;

        private System.ComponentModel.IContainer components = null;

        public ZBXMHZForm()
        {
            InitializeComponent();

            this.uczbxmhzFindBase1.OnFoundChanged += new FoundChangedHandler(this.uczbxmhzFindBase1_OnFoundChanged);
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
            this.uczbxmhzFindBase1 = new UCZBXMHZFindBase();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();

            this.pnlFind.Controls.Add(this.uczbxmhzFindBase1);
            this.pnlFind.Size = new System.Drawing.Size(858, 94);

            this.lblResult.Location = new System.Drawing.Point(0, 98);
            this.lblResult.Size = new System.Drawing.Size(858, 24);

            this.uczbxmhzFindBase1.CommandId = "";
            this.uczbxmhzFindBase1.FindFields = "*";
            this.uczbxmhzFindBase1.FindName = "";
            this.uczbxmhzFindBase1.Location = new System.Drawing.Point(3, 3);
            this.uczbxmhzFindBase1.Name = "uczbxmhzFindBase1";
            this.uczbxmhzFindBase1.Size = new System.Drawing.Size(960, 112);
            this.uczbxmhzFindBase1.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 512);
            this.FindVisible = true;
            this.Name = "ZBXMHZForm";
            this.TabText = "中标项目汇总";
            this.Text = "中标项目汇总";
            this.Title = "中标项目汇总";
            this.ToolTipText = "中标项目汇总";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void uczbxmhzFindBase1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            dgResult.Columns.Clear();
            dgResult.DataSource = uczbxmhzFindBase1.Found;
            lblResult.Text = string.Format(ResourceService.GetString("Global.FoundTitle"), uczbxmhzFindBase1.Found == null ? 0 : uczbxmhzFindBase1.Found.Rows.Count);

            if (uczbxmhzFindBase1.Found != null)
            {
                this.AutoHideColumns(uczbxmhzFindBase1.Found.TableName);
            }
            
            if (uczbxmhzFindBase1.Found != null)
            {
                // When the bound table has a bdlb column, that column is shown as 工程类型.
                // ChangeShowHeader runs for the table's name after this rename.
                if (dgResult.Columns.Contains("bdlb"))
                {
                    dgResult.Columns["bdlb"].HeaderText = "工程类型";
                }
                this.ChangeShowHeader(uczbxmhzFindBase1.Found.TableName);
            }
        }

        public override void InitData()
        {
            uczbxmhzFindBase1.DoSearch();
        }
    }
}
