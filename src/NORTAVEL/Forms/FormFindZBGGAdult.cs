/*
 * Shows the tender notice (section list) search results, with UCFindZBGGAduit as the condition
 * panel that the constructor sets as UCFind. The panel's found-changed event goes to
 * DoOnFoundChanged, and a search runs as soon as the form's data is initialised. Extra
 * where-conditions assigned to the form are mirrored into the panel, and the selected key comes
 * from the ggbh column, falling back to bjbh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICSharpCode.Core;
using Base.Forms;
using JALNENIA;
namespace NORTAVEL.Forms
{
	public class FormFindZBGGAdult : FormFindBase
	{
		private NORTAVEL.Forms.Controls.UCFindZBGGAduit ucFindZBGGAduit1;
		private System.ComponentModel.IContainer components;
		public FormFindZBGGAdult()
		{
			// components stays null because InitializeComponent creates no container, so Dispose
			// only passes through to the base class.
			this.components = null;
			InitializeComponent();
            this.UCFind = this.ucFindZBGGAduit1;

            ucFindZBGGAduit1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);
            this.dgResult.DoubleClick += new EventHandler(dgResult_DoubleClick);
		}

        #region ActiveChild
        public override void InitData()
		{

            // Calls the panel's DoSearch directly instead of base.InitData, so the grid is filled
            // as soon as the form is initialised.
            this.ucFindZBGGAduit1.DoSearch();
		}

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
           
        }
        #endregion

        protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows 窗体设计器生成的代码
		private void InitializeComponent ()
		{
            this.ucFindZBGGAduit1 = new NORTAVEL.Forms.Controls.UCFindZBGGAduit();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindZBGGAduit1);
            this.pnlFind.Size = new System.Drawing.Size(808, 85);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 89);
            // 
            // ucFindZBGGAduit1
            // 
            this.ucFindZBGGAduit1.CommandId = "";
            this.ucFindZBGGAduit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindZBGGAduit1.FindFields = "*";
            this.ucFindZBGGAduit1.FindName = "User";
            this.ucFindZBGGAduit1.Location = new System.Drawing.Point(0, 0);
            this.ucFindZBGGAduit1.Name = "ucFindZBGGAduit1";
            this.ucFindZBGGAduit1.Size = new System.Drawing.Size(808, 85);
            this.ucFindZBGGAduit1.TabIndex = 0;
            // 
            // FormFindZBGGAdult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindName = "v_aj_sckb_all";
            this.FindVisible = true;
            this.Name = "FormFindZBGGAdult";
            this.TabText = "招标公告（标段列表）查询";
            this.Text = "招标公告（标段列表）查询";
            this.Title = "招标公告（标段列表）查询";
            this.ToolTipText = "招标公告（标段列表）查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }


 
		#endregion
        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // Clearing first keeps the panel's list identical to base.AddWhereList after every
                // assignment, instead of appending to earlier conditions.
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(base.AddWhereList);
            }
        }


        #region FK
        public override string SelectedPK
		{
            get
            {
                // An empty ggbh in the current row falls back to bjbh, so ggbh "" with bjbh "B1"
                // returns "B1"; a non-empty ggbh is returned as it is.
                if (UCGUIHelper.GetColumnByName(dgResult, "ggbh") == "")
                    return UCGUIHelper.GetColumnByName(dgResult, "bjbh");
                else 
                return UCGUIHelper.GetColumnByName(dgResult, "ggbh");
            }
		}
		#endregion
      

        


	}
}
