/*
 * Sets up the edit window for competitive-contracting notices on the shared FormEditZBGG editor.
 * Before the base class loads a record, it gives the embedded ucEditZBGG1 a notice type, a
 * sub-category and two view names. Apart from the window name and client size, the layout comes
 * from the base form.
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
using UCGUIHelper = NORTAVEL.Forms.UCGUIHelper;


namespace NORTAVEL.Forms
{
    public class FormEditCompetitiveTenderNotice : FormEditZBGG
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 管理模式构造函数
        /// </summary>
        public FormEditCompetitiveTenderNotice()
        {           
            InitializeComponent();            
        }

        /// <summary>
        /// 工作流模式构造函数
        /// </summary>
        /// <param name="id"></param>
        public FormEditCompetitiveTenderNotice(string id)
        {
            InitializeComponent();
            // As with the other notice forms, the workflow id goes into FirstEdit.PK so the base
            // load can find the record.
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

            //
            // FormEditJZXFB
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(891, 747);
            this.Name = "FormEditZBGGJZXFB";           

            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // Type and Childfbfs both get the same string here, whereas the earthwork form uses a
            // different sub-category. The view names must be in place before base.LoadData reads
            // them.
            ucEditZBGG1.Type = "竞争性发包";
            ucEditZBGG1.Childfbfs = "竞争性发包";
            ucEditZBGG1.findName = "v_zbgg_jzxfb_no";
            ucEditZBGG1.BDtableName = "v_zbgg_jzxfb_no_bd";
            base.LoadData(id, saction, pkBindMode);
        }
    }
}
