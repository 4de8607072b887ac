/*
 * Modal dialog for adding or editing one bid section of a contracting plan. The caller builds it
 * with a DMNFBFA_List and sets OnAction and Count before showing it, because Load reads them to
 * seed the control's section number and mode. OK validates, takes the edited object back from
 * UCEditFBFAList, checks attachments and sets DialogResult. Sections with a plan number and a
 * state other than "1" are saved directly. After the dialog closes, the caller reads Fbfa and
 * gathers the attachment lists through BindUploadFile or BindUpladFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Base.Forms;
using JALNENIA;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using BL_ZBTB.Froms;
using JALNENIA.DMN;
using DataActionMode=JALNENIA.LZDataAction;
using NORTAVEL.Forms.Controls;

namespace NORTAVEL.ZBTB.Froms
{
    public class FormEditFBFA_List : FormEditExBase
    {
        private NORTAVEL.Forms.Controls.UCEditFBFAList ucEditFBFAList1;
        private System.Windows.Forms.Button btnOK;        
        private System.Windows.Forms.Button btnClone;                
        /// <summary>
        /// The section being edited. OK replaces it with the object returned by the control's
        /// GetData.
        /// </summary>
        private DMNFBFA_List fbfa;
        /// <summary>
        /// The mode chosen by the caller. Only Add and Edit lead to any work in Load and OK.
        /// </summary>
        public DataActionMode OnAction;
        /// <summary>
        /// In Edit mode, Load overwrites this value, so Count reads the derived section number
        /// afterwards.
        /// </summary>
        private int count;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditFBFA_List));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClone = new System.Windows.Forms.Button();
            this.ucEditFBFAList1 = new NORTAVEL.Forms.Controls.UCEditFBFAList();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(854, 44);
            this.pnlBottom.Visible = false;
            //            
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOK.Location = new System.Drawing.Point(686, 454);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClone
            // 
            this.btnClone.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClone.Location = new System.Drawing.Point(767, 454);
            this.btnClone.Name = "btnClone";
            this.btnClone.Size = new System.Drawing.Size(75, 23);
            this.btnClone.TabIndex = 2;
            this.btnClone.Text = "取消";
            this.btnClone.UseVisualStyleBackColor = true;
            this.btnClone.Click += new System.EventHandler(this.button2_Click);
            // 
            // ucEditFBFAList1
            // 
            this.ucEditFBFAList1.Action = JALNENIA.LZDataAction.Add;
            this.ucEditFBFAList1.Count = 0;
            this.ucEditFBFAList1.FK = "";
            this.ucEditFBFAList1.HasData = false;
            this.ucEditFBFAList1.Location = new System.Drawing.Point(12, 12);
            this.ucEditFBFAList1.Name = "ucEditFBFAList1";
            this.ucEditFBFAList1.PK = "";
            this.ucEditFBFAList1.PKBindMode = false;
            this.ucEditFBFAList1.SAction = "Add";
            this.ucEditFBFAList1.Size = new System.Drawing.Size(829, 433);
            this.ucEditFBFAList1.State = "0";
            this.ucEditFBFAList1.TabIndex = 0;
            // 
            // FormEditFBFA_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 483);
            this.Controls.Add(this.ucEditFBFAList1);            
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditFBFA_List";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "发包方案标段信息";
            this.Text = "发包方案标段信息";
            this.Title = "发包方案标段信息";
            this.ToolTipText = "发包方案标段信息";
            this.Load += new System.EventHandler(this.FormEditFBFA_List_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.btnClone, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.ucEditFBFAList1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// 当前标段列表
        /// </summary>
        public DMNFBFA_List Fbfa
        {
            get
            {
                return fbfa;
            }
            set
            {
                fbfa = value;
            }
        }
      

        /// <summary>
        /// 标段数量
        /// </summary>
        public int Count
        {
            get
            {
                return count;
            }
            set 
            {
                count = value;
            }
        }


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 存储添加附件对象列表
        /// </summary>
        public List<DMNUploadFile> UFSAdd = new List<DMNUploadFile>();

        /// <summary>
        /// 存储修改附件对象列表
        /// </summary>
        public List<DMNUploadFile> UFSEdit = new List<DMNUploadFile>();
        public bool isEditBD = true;


         /// <summary>
        /// 构造函数
        /// </summary>
        public FormEditFBFA_List(DMNFBFA_List fbfaList)
        {
            // fbfa is stored before InitializeComponent, and the handlers that read it run later,
            // in Load and OK.
            this.fbfa = fbfaList;
            InitializeComponent();
            // Registers the control in the base EditList alongside the form's own setup.
            this.EditList.Add(ucEditFBFAList1);
            this.DialogResult = DialogResult.No;
            this.pnlBottom.Visible = false;
            // Both lists start empty for every new dialog.
            UFSAdd.Clear();
            UFSEdit.Clear();
        }
        private void FormEditFBFA_List_Load(object sender, EventArgs e)
        {
            // InitData has to run before Count and Action are set and before BindData binds the
            // same object.
            this.ucEditFBFAList1.InitData(fbfa);
            if (OnAction == DataActionMode.Add)
                this.ucEditFBFAList1.Count = this.Count + 1;
            if (OnAction == DataActionMode.Edit)
            {
                // In Edit mode, an empty Bdbh falls back to Count + 1. Otherwise the characters
                // between the first and last are parsed, so "X07Y" gives Substring(1, 2) = "07",
                // which is 7. Any other inner text makes int.Parse throw.
                if (fbfa.Bdbh == "" || fbfa == null )
                    count = this.Count + 1;
                else
                    count = int.Parse(fbfa.Bdbh.Substring(1, fbfa.Bdbh.Length - 2));
                this.ucEditFBFAList1.Count = count;
            }
            this.ucEditFBFAList1.Action = OnAction;
            this.ucEditFBFAList1.BindData(fbfa);
            // A section whose State is "1" is shown with OK disabled.
            btnOK.Enabled = (fbfa.State != "1");
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // If validation fails, the base Message is shown and the dialog stays open.
            if (DoValidate())
            {
                if (OnAction == DataActionMode.Add)
                {
                    try
                    {
                        fbfa = ucEditFBFAList1.GetData() as DMNFBFA_List;
                        // The return value of UploadFileIsExist is not used. If it throws, the
                        // catch below shows the error and the dialog stays open.
                        DMN.BJBLL.UploadFileIsExist(this.fbfa.Bjbh, this.fbfa.Bdbh);
                        // Only when GetUploadFile succeeds is DialogResult set to OK, which closes
                        // the modal dialog and lets the caller take fbfa.
                        if (ucEditFBFAList1.GetUploadFile())
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else this.DialogResult = DialogResult.No;
                    }
                    catch (Exception E)
                    {

                        UCGUIHelper.MessageToUserError(E.Message);
                    }
                }
                else if (OnAction == DataActionMode.Edit)
                {
                    // In Edit mode, a GetUploadFile failure sets no result, so the dialog stays
                    // open.
                    if (ucEditFBFAList1.GetUploadFile())
                    {
                        // A section with no plan number (Fbbh) is only passed back to the caller,
                        // not saved here.
                        if (this.fbfa.Fbbh == null || this.fbfa.Fbbh.Trim() == "")
                        {
                            try
                            {
                                fbfa = ucEditFBFAList1.GetData() as DMNFBFA_List;
                                this.DialogResult = DialogResult.OK;
                            }
                            catch (Exception E)
                            {
                                UCGUIHelper.MessageToUserError(E.Message);
                            }
                        }
                        else
                        {
                            try
                            {

                                // This overload receives the existing object and returns the
                                // edited section.
                                fbfa = ucEditFBFAList1.GetData(fbfa) as DMNFBFA_List;
                                if (fbfa.State == "1")
                                {
                                    // A section with State "1" returns OK without calling
                                    // FBFA_LIstEdit.
                                    this.DialogResult = DialogResult.OK;
                                    return;
                                }
                                bool sucess = NORTAVEL.DMN.FBBLL.FBFA_LIstEdit(fbfa);
                                if (sucess)
                                {
                                    // After a successful save, the control's PK is cleared before
                                    // the dialog closes.
                                    ucEditFBFAList1.PK = "";
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {

                                    this.DialogResult = DialogResult.No;
                                }
                            }
                            catch (Exception E)
                            {
                                // This path shows the full exception text, while the other paths
                                // show only E.Message.
                                UCGUIHelper.MessageToUserError(E.ToString());
                            }
                        }
                    }
                }
            }
            else UCGUIHelper.MessageToUserError(this.Message);
        }
        /// <summary>
        /// Appends the control's added or edited attachments to this form's lists, so repeated
        /// calls accumulate entries, including duplicates.
        /// </summary>
        public void BindUploadFile(bool isAdd)
        {

            if (isAdd)
            {
                foreach (DMNUploadFile uf in this.ucEditFBFAList1.UFSAdd)
                {
                    this.UFSAdd.Add(uf);
                }
            }
            else
            {
                foreach (DMNUploadFile uf in this.ucEditFBFAList1.UFSEdit)
                {                   
                    this.UFSEdit.Add(uf);
                }

            }
        }

        /// <summary>
        /// 绑定附件上传文件
        /// </summary>
        public void BindUpladFile()
        {
            
            // Unlike BindUploadFile, this assigns the control's lists in place of the form's
            // instead of appending their items.
            this.UFSEdit = this.ucEditFBFAList1.UFSEdit;
            this.UFSAdd = this.ucEditFBFAList1.UFSAdd;
        }

    }
}
