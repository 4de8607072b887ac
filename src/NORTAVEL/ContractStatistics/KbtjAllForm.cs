/*
 * Summarises bid-opening times: UCFindKbtjAll supplies the filters and runs the query against
 * "V_Kbsj_TjAll", first when InitData calls DoSearch. Result changes are forwarded to the base
 * class's DoOnFoundChanged. This form's ChangeShowHeader override then decides what the grid
 * shows: every known column gets a Chinese header and is read-only, while any column not listed,
 * such as "iswszb", is hidden.
 */
using System;
using Base.Forms;
using System.Windows.Forms;
using LZTools.Forms;
using LZ.Common;
using LZTools.Dal;
using LZTools.Forms.Data;
using JALNENIA;
using ICSharpCode.Core;

namespace NORTAVEL.ContractStatistics
{
    /// <summary>
    /// 开标时间汇总 窗口
    /// </summary>
    public class KbtjAllForm : Base.Forms.FormFindBase
    {
        private UCFindKbtjAll ucFindKbtjAll1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public KbtjAllForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // The handler only forwards to the base class, so all binding and label work happens
            // there.
            ucFindKbtjAll1.OnFoundChanged += new FoundChangedHandler(KbtjAll_OnFoundChanged);
        }



        private void KbtjAll_OnFoundChanged(object sender, FoundEventArgs e)
        {
            // Passes the original sender and event arguments on unchanged.
            DoOnFoundChanged(sender, e);
        }

        public override void InitData()
        {
            ucFindKbtjAll1.DoSearch();
        }

        /// <summary>
        /// Base header changes are applied first, and this loop then overrides them. Names are
        /// compared after ToLower, so "KBRQ" and "kbrq" both match "开标时间". The checkbox column
        /// "colcheck" gets a 50-pixel width and is the only matched column not set to ReadOnly, so
        /// it stays editable. To show a new view column, add a branch here, because the final else
        /// hides everything unmatched.
        /// </summary>
        protected  override void ChangeShowHeader(string tableName)
        {
            base.ChangeShowHeader(tableName);
            // Uses each column's Name, not its data property, so the names must match the view's
            // field names.
            for (int i = 0; i < this.dgResult.Columns.Count; i++)
            {
                if (this.dgResult.Columns[i].Name.ToLower() == "colcheck")
                {
                    this.dgResult.Columns[i].HeaderText = "选择";
                    this.dgResult.Columns[i].Width = 50;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "bdbm")
                {
                    this.dgResult.Columns[i].HeaderText = "招标公告";
                    // Read-only so that editing the selection column cannot change the query data
                    // shown alongside it.
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "zbrmc")
                {
                    this.dgResult.Columns[i].HeaderText = "建设单位";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "xmmc")
                {
                    this.dgResult.Columns[i].HeaderText = "项目名称";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "gcdd")
                {
                    this.dgResult.Columns[i].HeaderText = "工程地点";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "bdlb")
                {
                    this.dgResult.Columns[i].HeaderText = "类别";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "gcgm")
                {
                    this.dgResult.Columns[i].HeaderText = "工程规模";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "dljgmc")
                {
                    this.dgResult.Columns[i].HeaderText = "代理公司";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "dljgbbr")
                {
                    this.dgResult.Columns[i].HeaderText = "编标人";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "dljgkbr")
                {
                    this.dgResult.Columns[i].HeaderText = "专职人员";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "createdate")
                {
                    this.dgResult.Columns[i].HeaderText = "报建日期";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "kbrq")
                {
                    this.dgResult.Columns[i].HeaderText = "开标时间";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "fbfs")
                {
                    this.dgResult.Columns[i].HeaderText = "发包方式";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
              else  if (this.dgResult.Columns[i].Name.ToLower() == "fbdw")
                {
                    this.dgResult.Columns[i].HeaderText = "发布单位";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "sfgz")
                {
                    // The header text is "是否公正" here, while the Excel export in UCFindKbtjAll
                    // names this field "公正处".
                    this.dgResult.Columns[i].HeaderText = "是否公正";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "kbdd")
                {
                    this.dgResult.Columns[i].HeaderText = "开标地点";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else if (this.dgResult.Columns[i].Name.ToLower() == "scfs")
                {
                    this.dgResult.Columns[i].HeaderText = "审查方式";
                    this.dgResult.Columns[i].ReadOnly = true;
                }
                else
                {
                    // Hides helper fields such as "iswszb", which the filter uses but which have
                    // no header here.
                    this.dgResult.Columns[i].Visible = false;
                }
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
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


        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFindKbtjAll1 = new NORTAVEL.ContractStatistics.UCFindKbtjAll();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindKbtjAll1);
            this.pnlFind.Size = new System.Drawing.Size(858, 96);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 63);
            this.lblResult.Size = new System.Drawing.Size(858, 24);
            // 
            // ucFindKbtjAll1
            // 
            this.ucFindKbtjAll1.CommandId = "";
            this.ucFindKbtjAll1.FindFields = "*";
            this.ucFindKbtjAll1.FindName = "V_Kbsj_TjAll";
            this.ucFindKbtjAll1.Location = new System.Drawing.Point(3, 3);
            this.ucFindKbtjAll1.Name = "ucFindKbtjAll1";
            this.ucFindKbtjAll1.Size = new System.Drawing.Size(960, 96);
            this.ucFindKbtjAll1.TabIndex = 0;
            // 
            // KbtjAllForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 512);
            this.FindVisible = true;
            this.Name = "KbtjAllForm";
            this.TabText = "开标时间汇总";
            this.Text = "开标时间汇总";
            this.Title = "开标时间汇总";
            this.ToolTipText = "开标时间汇总";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
