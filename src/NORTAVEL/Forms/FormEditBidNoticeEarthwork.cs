/*
 * Sets up the edit window for earthwork open-tender notices on top of the shared FormEditZBGG
 * editor. Its own work is limited to moving the bottom-bar buttons, captioning the window, and
 * pointing the embedded ucEditZBGG1 at a fixed notice type, sub-category and pair of view names
 * before the base class loads the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.KB;
using JALNENIA;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 土方公开招标编辑窗口
    /// </summary>
    public class FormEditBidNoticeEarthwork : FormEditZBGG
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 管理模式构造函数
        /// </summary>
        public FormEditBidNoticeEarthwork()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 工作流模式构造函数
        /// </summary>
        /// <param name="id"></param>
        public FormEditBidNoticeEarthwork(string id)
        {
            InitializeComponent();
            // The workflow constructor puts the record id into FirstEdit.PK, after
            // InitializeComponent has built the controls, so the base class can load that record.
            this.FirstEdit.PK = id;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();

            this.btnPrint.Location = new System.Drawing.Point(436, 0);
            this.btnEdit.Location = new System.Drawing.Point(381, 0);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(220, 0);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(546, 0);
            // 
            // btnAudit
            // 
            this.btnAudit.Location = new System.Drawing.Point(491, 0);
            // 
            // btnReAdd
            // 
            this.btnReAdd.Location = new System.Drawing.Point(275, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(891, 44);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(823, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 785);
            this.Controls.Add(this.ucEditZBGG1);
            this.Name = "FormEditZBGGJZXFB";
            this.TabText = "招标公告";
            this.Text = "招标公告";
            this.Title = "招标公告";
            this.ToolTipText = "招标公告";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.ucEditZBGG1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // These four values must be set before base.LoadData runs, so the control already has
            // this category and its lookup views when the record is loaded and bound.
            ucEditZBGG1.Type = "公开招标";
            ucEditZBGG1.Childfbfs = "公开招标(土方)";
            ucEditZBGG1.findName = "v_zbgg_tfzb_no";
            ucEditZBGG1.BDtableName = "v_zbgg_tfzb_no_bd";
            base.LoadData(id, saction, pkBindMode);
        }
    }
}
