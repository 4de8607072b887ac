/*
 * Shows the competitive-contracting pre-qualification (bid) document search in a grid, with a
 * BidFileFindPanel as its condition panel. The constructor makes the panel the form's UCFind and
 * forwards its found-changed event to DoOnFoundChanged. Double-clicking a result row runs a view
 * command owned by this form, and extra where-conditions set on the form are copied into the
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Base.Forms;
using ICSharpCode.Core;
using JALNENIA;
using LZTools;

namespace NORTAVEL.Forms
{
	/// <summary>
	/// 查询窗体
	/// </summary>
	
	public class FormFindJZSFBYSWJ : FormFindBase
    {
        private NORTAVEL.Forms.Controls.BidFileFindPanel ucFindJZSFBYSWJ1;
        private System.ComponentModel.IContainer components;

        #region 构造函数

        /// <summary>
        /// 构造
        /// </summary>
		public FormFindJZSFBYSWJ()
		{
			InitializeComponent();
            this.UCFind = this.ucFindJZSFBYSWJ1;
            ucFindJZSFBYSWJ1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);
            this.dgResult.DoubleClick += new EventHandler(dgResult_DoubleClick);
		}

        #endregion

        #region ActiveChild
        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            // Runs a search with the list command's fixed conditions as soon as the form is shown,
            // so the grid is filled without the user pressing Find.
            base.InitData();
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            JZSFBYSWJViewCommand cmd = new JZSFBYSWJViewCommand();
            cmd.Owner = this;
            cmd.Run();
        }
        #endregion

        #region Dispose方法
        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		

		#region Windows 窗体设计器生成的代码
     
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
		private void InitializeComponent()
		{
            this.ucFindJZSFBYSWJ1 = new NORTAVEL.Forms.Controls.BidFileFindPanel();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindJZSFBYSWJ1);
            this.pnlFind.Size = new System.Drawing.Size(921, 124);
            // 
            // lblResult
            // 
            this.lblResult.Size = new System.Drawing.Size(921, 24);
            // 
            // ucFindJZSFBYSWJ1
            // 
            this.ucFindJZSFBYSWJ1.CommandId = "";
            this.ucFindJZSFBYSWJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindJZSFBYSWJ1.FindFields = "*";
            this.ucFindJZSFBYSWJ1.FindName = "User";
            this.ucFindJZSFBYSWJ1.Location = new System.Drawing.Point(0, 0);
            this.ucFindJZSFBYSWJ1.Name = "ucFindJZSFBYSWJ1";
            this.ucFindJZSFBYSWJ1.Size = new System.Drawing.Size(921, 124);
            this.ucFindJZSFBYSWJ1.TabIndex = 0;
            // 
            // FormFindJZSFBYSWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(921, 452);
            this.FindName = "v_aj_sckb_all";
            this.FindVisible = true;
            this.Name = "FormFindJZSFBYSWJ";
            this.TabText = "竞争性发包预审文件(投标文件)查询";
            this.Text = "竞争性发包预审文件(投标文件)查询";
            this.Title = "竞争性发包预审文件(投标文件)查询";
            this.ToolTipText = "竞争性发包预审文件(投标文件)查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region overrides


        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // The panel's list is cleared before copying, so repeated assignments replace
                // earlier conditions instead of adding to them.
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(base.AddWhereList);
            }
        }


        #region FK
        /// <summary>
        /// 选定记录的主键
        /// </summary>
        public override string SelectedPK
        {
            get
            {
                // Reading SelectedPK also stores the current row's bdbh in FK, so one read gives
                // callers the matching ggbh and bdbh pair.
                FK = UCGUIHelper.GetColumnByName(dgResult, "bdbh");
                return UCGUIHelper.GetColumnByName(dgResult, "ggbh");
            }
        }
        #endregion


        #endregion
    }
}
