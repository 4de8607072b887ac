/*
 * A query screen for penalty approvals hosts a UCFindCFSP search control inside the base class's
 * find panel. The constructor subscribes to the control's result-changed event. The handler passes
 * the event to the base handling and then sets the view command and the grid's popup menu path.
 * AddWhere copies the base's condition list into the control, SelectedPK reads the Id of the
 * selected grid row, and ChangeShowHeader keeps only five labelled columns visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.Core;
using JALNENIA;
using LZTools.AddIn;
using Require;


namespace NORTAVEL.Forms
{
    /// <summary>
    /// 处罚审批查询主界面
    /// </summary>
    public class FormFindCFSP : Base.Forms.FormFindBase
    {
        private System.ComponentModel.IContainer components = null;
        private BLAj.Forms.Controls.UCFindCFSP ucFindCFSP1;
        ///<summary>
        ///构造函数
        ///</summary>
        public FormFindCFSP() 
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            //这个窗体里加个自己的选择改变后的操作
            ucFindCFSP1.OnFoundChanged += new FoundChangedHandler(ucFindCFSP1_OnFoundChanged);
        }

        /// <summary>
        /// Base handling runs first; after that, every change of results assigns a fresh
        /// CFSPViewcommand and the AddCFSP popup menu path.
        /// </summary>
        void ucFindCFSP1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            DoOnFoundChanged(sender, e);
            ViewCommand = new NORTAVEL.Forms.CFSPViewcommand();
            GridMenuPath = "/Workbench/MainPopMenu/AddCFSP";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFindCFSP1 = new BLAj.Forms.Controls.UCFindCFSP();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindCFSP1);
            // 
            // ucFindCFSP1
            // 
            this.ucFindCFSP1.CommandId = "";
            this.ucFindCFSP1.FindFields = "*";
            this.ucFindCFSP1.FindName = "";
            this.ucFindCFSP1.Location = new System.Drawing.Point(3, 15);
            this.ucFindCFSP1.Name = "ucFindCFSP1";
            this.ucFindCFSP1.Size = new System.Drawing.Size(882, 80);
            this.ucFindCFSP1.TabIndex = 0;
            // 
            // FormFindCFSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindName = "CFSP";
            this.FindVisible = true;
            this.Name = "FormFindCFSP";
            this.TabText = "处罚审批查询";
            this.Text = "处罚审批查询";
            this.Title = "处罚审批查询";
            this.ToolTipText = "处罚审批查询";
            this.UCFind = this.ucFindCFSP1;
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The base setter runs before the copy, so AddWhereList is read after the base has taken
        /// the new value; clearing first means a second assignment replaces the control's
        /// conditions instead of stacking onto the first copy.
        /// </summary>
        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }

        /// <summary>
        /// Reads the Id column of the selected grid row through UCGUIHelper and, as a side effect
        /// of each read, stores the same value in FK.
        /// </summary>
        public override string SelectedPK
        {
            get
            {
                FK = UCGUIHelper.GetColumnByName(dgResult, "Id");
                return UCGUIHelper.GetColumnByName(dgResult, "Id");
            }
        }
        /// <summary>
        /// tableName is not used; names are compared in lower case, so a column named XMMC also
        /// gets 项目名称. Any unlisted column is hidden, including Id, which SelectedPK still reads
        /// from the grid.
        /// </summary>
        protected override void ChangeShowHeader(string tableName)
        {
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                string Column = dgResult.Columns[i].Name.ToLower();
                switch (Column)
                {
                    case "xmmc":
                        dgResult.Columns[i].HeaderText = "项目名称";
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "jsdw":
                        dgResult.Columns[i].HeaderText = "建设单位";
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "cbdw":
                        dgResult.Columns[i].HeaderText = "承包单位";
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "xmfzr":
                        dgResult.Columns[i].HeaderText = "项目负责人";
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "htjk":
                        dgResult.Columns[i].HeaderText = "合同价款";
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    default:
                        dgResult.Columns[i].Visible = false;
                        break;
                }
            }
        }
    }
}
