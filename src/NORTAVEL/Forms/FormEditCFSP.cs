using Base;
using System;
using JALNENIA.DMN;
using System.Windows.Forms;
using NORTAVEL.DMN;
using LZ.AppTool;
using JALNENIA;
using Base.Forms;
using NORTAVEL.Forms.Controls;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// Edit form for penalty approvals, hosting a single edit control.
    /// </summary>
    public class FormEditCFSP : FormEditExBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UCEditCFSP ucEditCfsp1 = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucEditCfsp1 = new NORTAVEL.Forms.Controls.UCEditCFSP();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(802, 44);
            // 
            // ucEditCfsp1
            // 
            this.ucEditCfsp1.Action = JALNENIA.LZDataAction.None;
            this.ucEditCfsp1.AutoScroll = true;
            this.ucEditCfsp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditCfsp1.FK = "";
            this.ucEditCfsp1.HasData = false;
            this.ucEditCfsp1.Location = new System.Drawing.Point(0, 48);
            this.ucEditCfsp1.Name = "UCEditJZSBG1";
            this.ucEditCfsp1.PK = "";
            this.ucEditCfsp1.PKBindMode = false;
            this.ucEditCfsp1.SAction = "Add";
            this.ucEditCfsp1.Size = new System.Drawing.Size(671, 613);
            this.ucEditCfsp1.State = "0";
            this.ucEditCfsp1.TabIndex = 21;
            // 
            // FormEditCFSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 548);
            this.Controls.Add(this.ucEditCfsp1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "FormEditCFSP";
            this.TabText = "处罚审批";
            this.Text = "处罚审批";
            this.Title = "处罚审批";
            this.ToolTipText = "处罚审批";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 构造函数

        public FormEditCFSP()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            // Registered as the form's edit control and wired for action changes.
            EditList.Add(ucEditCfsp1);
			ucEditCfsp1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
		}

		/// <summary>
		/// This constructor adds the control to EditList, subscribes to its events and sets its key.
		/// </summary>
		public FormEditCFSP(string id)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
            EditList.Add(ucEditCfsp1);
            ucEditCfsp1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
            FirstEdit.PK = id;
		}

		#endregion

        #region 业务方法

		protected override void ChangeToolbarStates(LZDataAction action)
		{
			base.ChangeToolbarStates(action);
		}



		#endregion


        protected override bool DoSave()
        {
            return base.DoSave();
        }
    }
}
