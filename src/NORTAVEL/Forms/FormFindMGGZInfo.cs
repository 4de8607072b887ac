/*
 * Provides a search window over the "v_mggz_backinfo" source, set up in InitializeComponent, built
 * on FormFindBase with an embedded UCFindMGGZ control doing the querying. The constructor
 * registers that control as the base form's UCFind. Extra conditions given through AddWhere are
 * copied into it, and its OnFoundChanged event is passed back to the base. ChangeShowHeader then
 * relabels and sizes the known result columns and hides every other column.
 */
using System;
using JALNENIA;
using Base.Forms;
using System.Windows.Forms;
using Base;

namespace NORTAVEL.Forms
{
	/// <summary>
	/// 民工工资信息查询窗体。
	/// </summary>
	public class FormFindMGGZInfo : FormFindBase
    {
        #region 组件设计器生成的代码
        private NORTAVEL.Forms.Controls.UCFindMGGZ ucFindMGGZ1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormFindMGGZInfo()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Must follow InitializeComponent, because ucFindMGGZ1 is only created there and
            // UCFind would otherwise be null.
            UCFind = ucFindMGGZ1;            
        }
        
        private void ucFindMGGZ1_OnFoundChanged(object sender, JALNENIA.FoundEventArgs e)
        {
            // Hands the control's search result to the base form so its usual found-record
            // handling runs.
            DoOnFoundChanged(sender, e);
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override string AddWhere
        {
            set
            {
                // The base setter runs first so that AddWhereList already reflects the new value
                // when it is copied below.
                base.AddWhere = value;
                // Clearing before AddRange stops conditions from piling up when AddWhere is set
                // more than once.
                UCFind.AddWhere.Clear();

                UCFind.AddWhere.AddRange(base.AddWhereList);
            }
        }
        #endregion
        protected override void ChangeShowHeader(string tableName)
        {
            base.ChangeShowHeader(tableName);
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                // Names are lowercased, so a column named "ZBJ" or "Zbj" still matches case "zbj".
                switch (dgResult.Columns[i].Name.ToLower())
                {
                    case "zbj":
                        dgResult.Columns[i].HeaderText = "中标价";
                        dgResult.Columns[i].Width = 80;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "mggzbzj":
                        dgResult.Columns[i].HeaderText = "民工工资保证金";
                        dgResult.Columns[i].Width = 160;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "lybzj":
                        dgResult.Columns[i].HeaderText = "履约保证金";
                        dgResult.Columns[i].Width = 160;
                        dgResult.Columns[i].ReadOnly = true;
                        // This column gets a header and width but stays hidden; to show it, only
                        // this line has to go.
                        dgResult.Columns[i].Visible =false ;
                        break;
                    case "qymc":
                        dgResult.Columns[i].HeaderText = "企业名称";
                        dgResult.Columns[i].Width = 150;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "qybh":
                        dgResult.Columns[i].HeaderText = "企业编号";
                        dgResult.Columns[i].Width = 80;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "xmmc":
                        dgResult.Columns[i].HeaderText = "项目名称";
                        dgResult.Columns[i].Width = 200;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "ggbh":
                        dgResult.Columns[i].HeaderText = "公告编号";
                        dgResult.Columns[i].Width = 100;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "bdbh":
                        dgResult.Columns[i].HeaderText = "标段编号";
                        dgResult.Columns[i].Width = 80;
                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    // Any column not listed above is hidden, so a new column in the view stays
                    // invisible until it gets a case here.
                    default:
                        dgResult.Columns[i].Visible = false;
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
        #region 创建 Dispose() 要使用的
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null unless the designer added container-owned components, so
				// it is checked before disposing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// FindFields "*" with FindName "v_mggz_backinfo" has the find control return all columns
        /// of that source, which ChangeShowHeader then filters for display.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFindMGGZ1 = new NORTAVEL.Forms.Controls.UCFindMGGZ();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindMGGZ1);
            this.pnlFind.Size = new System.Drawing.Size(808, 136);
            // 
            // ucFindMGGZ1
            // 
            this.ucFindMGGZ1.CommandId = "";
            this.ucFindMGGZ1.FindFields = "*";
            this.ucFindMGGZ1.FindName = "v_mggz_backinfo";
            this.ucFindMGGZ1.Location = new System.Drawing.Point(21, 13);
            this.ucFindMGGZ1.Name = "ucFindMGGZ1";
            this.ucFindMGGZ1.Size = new System.Drawing.Size(870, 120);
            this.ucFindMGGZ1.TabIndex = 0;
            this.ucFindMGGZ1.OnFoundChanged += new JALNENIA.FoundChangedHandler(this.ucFindMGGZ1_OnFoundChanged);
            // 
            // FormFindMGGZInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "FormFindMGGZInfo";
            this.TabText = "FormFindMGGZInfo";
            this.Text = "民工工资信息";
            this.Title = "民工工资信息";
            this.ToolTipText = "FormFindMGGZInfo";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
