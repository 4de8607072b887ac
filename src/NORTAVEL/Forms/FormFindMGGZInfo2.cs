/*
 * Shows a deposit search form titled 履约保证金 whose search control queries v_mggz_backinfo with all
 * fields. The control's found-changed event is forwarded to the base form's DoOnFoundChanged.
 * Extra where conditions given to the form are copied onto the search control. The result grid is
 * reworked so that only a fixed set of columns shows, with local titles and set widths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL.UIHelper;
using JALNENIA;
using JALNENIA.DMN;
using LZ.LMP;
using CalendarLibrary;

namespace NORTAVEL.Forms
{
    public class FormFindMGGZInfo2 : FormFindBase
    {
        // 容器。
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放使用的资源。
        /// </summary>
        /// <param name="disposing">如果指定托管资源被释放，则为 true ；否则为 false 。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucFindMGGZ21 = new NORTAVEL.Forms.Controls.UCFindMGGZ2();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindMGGZ21);
            this.pnlFind.Size = new System.Drawing.Size(787, 136);
            // 
            // lblResult
            // 
            this.lblResult.Size = new System.Drawing.Size(787, 24);
            // 
            // ucFindMGGZ21
            // 
            this.ucFindMGGZ21.CommandId = "";
            this.ucFindMGGZ21.FindFields = "*";
            this.ucFindMGGZ21.FindName = "v_mggz_backinfo";
            this.ucFindMGGZ21.Location = new System.Drawing.Point(31, 13);
            this.ucFindMGGZ21.Name = "ucFindMGGZ21";
            this.ucFindMGGZ21.Size = new System.Drawing.Size(697, 120);
            this.ucFindMGGZ21.TabIndex = 0;
            this.ucFindMGGZ21.OnFoundChanged += new JALNENIA.FoundChangedHandler(this.ucFindMGGZ21_OnFoundChanged);
            // 
            // FormFindMGGZInfo2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 471);
            this.FindVisible = true;
            this.Name = "FormFindMGGZInfo2";
            this.TabText = "履约保证金";
            this.Text = "履约保证金";
            this.Title = "履约保证金";
            this.ToolTipText = "履约保证金";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Controls.UCFindMGGZ2 ucFindMGGZ21;
        public FormFindMGGZInfo2()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, since the control only exists once the designer
            // code has created it.
            this.UCFind = ucFindMGGZ21;
        }

        private void ucFindMGGZ21_OnFoundChanged(object sender, FoundEventArgs e)
        {
            DoOnFoundChanged(sender, e);
        }



        public override string AddWhere
        {
            set
            {
                // The control's list is cleared and refilled from AddWhereList after the base
                // setter runs, so repeated sets replace its conditions instead of piling them up.
                base.AddWhere = value;
                base.UCFind.AddWhere.Clear();
                base.UCFind.AddWhere.AddRange(AddWhereList);
            }
        }

        /// <summary>
        /// 改变显示的头部。
        /// </summary>
        protected override void ChangeShowHeader(string tableName)
        {
            // The base header logic runs first, and the loop below then overrides titles, widths
            // and visibility.
            base.ChangeShowHeader(tableName);
            for (int i = 0; i < this.dgResult.Columns.Count; i++)
            {
                // Names are lower-cased so matching ignores case, e.g. a column named ZBJ still
                // gets the 中标价 title.
                switch (this.dgResult.Columns[i].Name.ToLower())
                {
                    case "zbj":
                        this.dgResult.Columns[i].HeaderText = "中标价";
                        this.dgResult.Columns[i].Width = 80;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "mggzbzj":
                        this.dgResult.Columns[i].HeaderText = "民工工资保证金";
                        this.dgResult.Columns[i].Width = 160;
                        this.dgResult.Columns[i].ReadOnly = true;
                        // This column gets a title and width but stays hidden.
                        this.dgResult.Columns[i].Visible = false;
                        break;
                    case "lybzj":
                        this.dgResult.Columns[i].HeaderText = "履约保证金";
                        this.dgResult.Columns[i].Width = 160;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "qymc":
                        this.dgResult.Columns[i].HeaderText = "企业名称";
                        this.dgResult.Columns[i].Width = 150;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "qybh":
                        this.dgResult.Columns[i].HeaderText = "企业编号";
                        this.dgResult.Columns[i].Width = 80;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "xmmc":
                        this.dgResult.Columns[i].HeaderText = "项目名称";
                        this.dgResult.Columns[i].Width = 200;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "ggbh":
                        this.dgResult.Columns[i].HeaderText = "公告编号";
                        this.dgResult.Columns[i].Width = 100;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "bdbh":
                        this.dgResult.Columns[i].HeaderText = "标段编号";
                        this.dgResult.Columns[i].Width = 80;
                        this.dgResult.Columns[i].ReadOnly = true;
                        break;
                    
                    default:
                        // Any column not listed above is hidden, so a new column in the view stays
                        // out of sight until a case is added for it.
                        this.dgResult.Columns[i].Visible = false;
                        break;
                }
            }
        }

        private void DELToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Test");
        }

        private void ADDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Test");
        }
    }
}
