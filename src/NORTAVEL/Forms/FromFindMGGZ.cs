/*
 * Runs a search form for MGGZ records. The find control built in InitializeComponent is handed to
 * the base form as UCFind. Its found-changed events go back to the base through DoOnFoundChanged.
 * Each time the base lays out the result grid, ChangeShowHeader renames a fixed set of columns and
 * hides all the others. Setting AddWhere copies the form's fixed conditions into the control's own
 * list, so searches the control runs use the same conditions as the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BL.Frame;
using NORTAVEL.Forms.Controls;
using LZTools.Forms;
using NORTAVEL.SRV;
using BL.Model;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public partial class FromFindMGGZ : Base.Forms.FormFindBase
    {
        /// <summary>
        /// The find control that InitializeComponent creates. It is also registered with the base
        /// form as UCFind, so both names refer to one object.
        /// </summary>
        private NORTAVEL.Forms.Controls.UCFindMGGZ ucFindMGGZ1;
        public FromFindMGGZ()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because ucFindMGGZ1 is null until the
            // designer code creates it. Anything in the base form or in the AddWhere setter that
            // reads UCFind needs this assignment first.
            this.UCFind = ucFindMGGZ1;
        }
        /// <summary>
        /// 查询改变，对标准查询控件的查询结果进行处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ucFindMGGZ1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            // The designer wires this handler to OnFoundChanged. It passes the sender and event
            // arguments to the base form unchanged, so result handling is the same as in other
            // find forms.
            DoOnFoundChanged(sender, e);
        }
        /// <summary>
        /// 设置初始固定查询条件
        /// </summary>
        public override string AddWhere
        {
            set
            {
                // The base setter runs first so that AddWhereList holds the new conditions before
                // they are copied into the control.
                base.AddWhere = value;
                // The list is cleared before AddRange so conditions from an earlier assignment are
                // replaced rather than added to. The control keeps its own copy of the entries,
                // not a reference to AddWhereList.
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }
        
        /// <summary>
        /// 查询结果的列表显示
        /// </summary>
        protected override void ChangeShowHeader(string tableName)
        {
            // The base header setup runs first, so every label, width, ReadOnly flag and Visible
            // flag set below overrides what the base applied.
            base.ChangeShowHeader(tableName);
            for (int j = 0; j < dgResult.Columns.Count; j++)
            {
                // Column names are lowercased before matching. A column named "XMMC" or "xmmc"
                // therefore hits the same case. Every listed column except zbj is also made
                // read-only; zbj keeps whatever ReadOnly state it had.
                switch (dgResult.Columns[j].Name.ToLower())
               {
                    case "zbj":
                        dgResult.Columns[j].HeaderText = "中标价";
                        dgResult.Columns[j].Width = 80;
                        break;
                    case "jnje":
                        dgResult.Columns[j].HeaderText = "投标保证金";
                        dgResult.Columns[j].Width = 100;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "mggzbzj":
                        dgResult.Columns[j].HeaderText = "民工工资保证金";
                        dgResult.Columns[j].Width = 120;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "lybzj":
                        dgResult.Columns[j].HeaderText = "履约保证金";
                        dgResult.Columns[j].Width = 100;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "createuser":
                        dgResult.Columns[j].HeaderText = "创建人";
                        dgResult.Columns[j].Width = 80;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "createdate":
                        dgResult.Columns[j].HeaderText = "创建时间";
                        dgResult.Columns[j].Width = 130;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "shr":
                        dgResult.Columns[j].HeaderText = "审核人";
                        dgResult.Columns[j].Width = 80;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "shdate":
                        dgResult.Columns[j].HeaderText = "审核时间";
                        dgResult.Columns[j].Width = 100;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "shstatus":
                        dgResult.Columns[j].HeaderText = "审核状态";
                        dgResult.Columns[j].Width = 80;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "qymc":
                        dgResult.Columns[j].HeaderText = "企业名称";
                        dgResult.Columns[j].Width = 150;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "qybh":
                        dgResult.Columns[j].HeaderText = "企业编号";
                        dgResult.Columns[j].Width = 80;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "xmmc":
                        dgResult.Columns[j].HeaderText = "项目名称";
                        dgResult.Columns[j].Width = 200;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "xmjlbh":
                        dgResult.Columns[j].HeaderText = "项目经理编号";
                        dgResult.Columns[j].Width = 110;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "xmjlxm":
                        dgResult.Columns[j].HeaderText = "项目经理姓名";
                        dgResult.Columns[j].Width = 110;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "ggbh":
                        dgResult.Columns[j].HeaderText = "公告编号";
                        dgResult.Columns[j].Width = 100;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    case "bdbh":
                        dgResult.Columns[j].HeaderText = "标段编号";
                        dgResult.Columns[j].Width = 80;
                        dgResult.Columns[j].ReadOnly = true;
                        break;
                    default:
                        // Any column without a case here is hidden, not removed. A new field in
                        // the query results stays invisible until a case is added for it.
                        dgResult.Columns[j].Visible = false;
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
