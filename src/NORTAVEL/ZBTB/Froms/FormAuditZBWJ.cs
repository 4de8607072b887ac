/*
 * A small fixed-size dialog edits one DMNZBWJ record through a single UCEditAuditZBWJ control. The
 * constructor hides the inherited bottom toolbar, registers the control, creates an empty zbwj and
 * initialises the control, and Load then binds zbwj into it. OK validates, copies the control's
 * data back into zbwj and returns DialogResult.OK, so callers read zbwj after ShowDialog reports
 * OK.
 */
using System;
using System.Windows.Forms;
using Base;
using JALNENIA;
using Base.Forms;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
namespace NORTAVEL.ZBTB.Froms
{
    public class FormAuditZBWJ : FormEditExBase
    {
        public DMNZBWJ zbwj;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCance;
        private NORTAVEL.Forms.Controls.UCEditAuditZBWJ ucEditAuditZBWJ1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pnlBottom can be hidden before InitializeComponent because the base constructor has
        /// already created it; the form's own btnOK and btnCance take the place of that toolbar.
        /// </summary>
        public FormAuditZBWJ()
        {
            // 
            // 设置是否显示保存按钮
            //
            pnlBottom.Visible = false;

            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            this.Load += new EventHandler(FormAuditZBWJ_Load);
            EditList.Add(ucEditAuditZBWJ1);
            // Load binds whatever zbwj holds at show time, so a caller can replace it after
            // construction to pre-fill the dialog.
            zbwj = new DMNZBWJ();
            // InitData runs once here, before the Load handler binds zbwj.
            ucEditAuditZBWJ1.InitData();
            
        }

        void FormAuditZBWJ_Load(object sender, EventArgs e)
        {
            ucEditAuditZBWJ1.BindData(zbwj);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.DoValidate())
            {
                // zbwj is replaced only after validation passes; the as-cast gives null if GetData
                // returns another type.
                zbwj = ucEditAuditZBWJ1.GetData() as DMNZBWJ;
                // Setting DialogResult on a form shown with ShowDialog closes it, so this path
                // needs no Close call.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the dialog stays open and shows the validation message.
                NORTAVEL.Forms.UCGUIHelper.MessageToUserError(Message);
            }
        }

        private void btnCance_Click(object sender, System.EventArgs e)
        {
            // Cancel reports DialogResult.No, not Cancel, so callers should check for OK.
            DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCance = new System.Windows.Forms.Button();
            this.ucEditAuditZBWJ1 = new NORTAVEL.Forms.Controls.UCEditAuditZBWJ();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(436, 0);
            // 
            // btnEdit
            // 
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
            this.pnlBottom.Size = new System.Drawing.Size(264, 44);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(196, 0);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(105, 113);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCance
            // 
            this.btnCance.Location = new System.Drawing.Point(186, 113);
            this.btnCance.Name = "btnCance";
            this.btnCance.Size = new System.Drawing.Size(66, 23);
            this.btnCance.TabIndex = 14;
            this.btnCance.Text = "取消";
            this.btnCance.UseVisualStyleBackColor = true;
            this.btnCance.Click += new System.EventHandler(this.btnCance_Click);
            // 
            // ucEditAuditZBWJ1
            // 
            this.ucEditAuditZBWJ1.Action = LZDataAction.None;
            this.ucEditAuditZBWJ1.FK = "";
            this.ucEditAuditZBWJ1.HasData = false;
            this.ucEditAuditZBWJ1.Location = new System.Drawing.Point(0, -1);
            this.ucEditAuditZBWJ1.Name = "ucEditAuditZBWJ1";
            this.ucEditAuditZBWJ1.PK = "";
            this.ucEditAuditZBWJ1.PKBindMode = false;
            this.ucEditAuditZBWJ1.SAction = "Add";
            this.ucEditAuditZBWJ1.Size = new System.Drawing.Size(265, 108);
            this.ucEditAuditZBWJ1.State = "0";
            this.ucEditAuditZBWJ1.TabIndex = 15;
            // 
            // FormAuditZBWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 141);
            this.Controls.Add(this.ucEditAuditZBWJ1);
            this.Controls.Add(this.btnCance);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAuditZBWJ";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "开标安排";
            this.Text = "开标安排";
            this.Title = "开标安排";
            this.ToolTipText = "开标安排";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCance, 0);
            this.Controls.SetChildIndex(this.ucEditAuditZBWJ1, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
