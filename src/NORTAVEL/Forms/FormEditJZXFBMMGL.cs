/*
 * Hosts a single UCEditJZXFBMMGL editor in an edit form and saves, audits or deletes its record.
 * DoSave first lets ShowOK validate the editor, then stores its data with BaseBLL.Save when the
 * action is Add or New and with BaseBLL.Update otherwise, following each successful write with
 * JZSFBBLL.SaveLZ_Users or UpdateLZ_Users. Every successful save, audit or delete calls
 * isEnabledbtnResetPwd(true) on the editor, and a successful save also sets HasData, DialogResult
 * OK and a success message.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL;
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;
using JALNENIA;
using JALNENIA.DMN;
using Base.Forms;
using LZTools.Forms;

namespace NORTAVEL.Forms
{
    public class FormEditJZXFBMMGL : FormEditExBase
    {
        private UCEditJZXFBMMGL ucEditJZXFBMMGL1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both constructors register the editor in EditList and subscribe FirstEdit_ActionChanged
        /// to its ActionChanged event; this one keeps the designer defaults of Action New, State
        /// "0" and an empty PK.
        /// </summary>
        public FormEditJZXFBMMGL()
        {
            InitializeComponent();
            this.EditList.Add(ucEditJZXFBMMGL1);
            ucEditJZXFBMMGL1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
        
        }

        public FormEditJZXFBMMGL(string id)
        {
            InitializeComponent();
            this.EditList.Add(ucEditJZXFBMMGL1);
            ucEditJZXFBMMGL1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
            // Unlike the parameterless constructor, this one sets the PK of FirstEdit to the given
            // id.
            this.FirstEdit.PK = id;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditJZXFBMMGL));
            this.ucEditJZXFBMMGL1 = new UCEditJZXFBMMGL();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.pnlBottom.Size = new System.Drawing.Size(777, 44);
            this.btnCancel.Location = new System.Drawing.Point(709, 0);
            this.ucEditJZXFBMMGL1.Action = LZDataAction.New;
            this.ucEditJZXFBMMGL1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditJZXFBMMGL1.FK = "";
            this.ucEditJZXFBMMGL1.HasData = false;
            this.ucEditJZXFBMMGL1.Location = new System.Drawing.Point(0, 48);
            this.ucEditJZXFBMMGL1.Name = "ucEditJZXFBMMGL1";
            this.ucEditJZXFBMMGL1.PK = "";
            this.ucEditJZXFBMMGL1.PKBindMode = false;
            this.ucEditJZXFBMMGL1.SAction = "Add";
            this.ucEditJZXFBMMGL1.Size = new System.Drawing.Size(777, 321);
            this.ucEditJZXFBMMGL1.State = "0";
            this.ucEditJZXFBMMGL1.TabIndex = 24;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(777, 369);
            this.Controls.Add(this.ucEditJZXFBMMGL1);
            this.Name = "FormEditJZXFBMMGL";
            this.TabText = "竞争性发包密码管理";
            this.Text = "竞争性发包密码管理";
            this.Title = "竞争性发包密码管理";
            this.ToolTipText = "竞争性发包密码管理";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.ucEditJZXFBMMGL1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        protected override bool DoSave()
        {
            // When ShowOK returns false nothing is written, and AutoShowMessage is turned off
            // before returning false.
            if (this.ucEditJZXFBMMGL1.ShowOK())
            {
                IIdentifiedBase idea;
                if (this.ucEditJZXFBMMGL1.Action == LZDataAction.Add || this.ucEditJZXFBMMGL1.Action == LZDataAction.New) //新增
                {

                    idea = this.ucEditJZXFBMMGL1.GetData();


                    // A failed insert returns false without setting Message, unlike the update
                    // branch.
                    if (BaseBLL.Save(idea) == true)
                    {

                        // The users record is written only after BaseBLL.Save succeeds; the as
                        // cast passes null if the data is not a DMNJZXFBMMGL.
                        JZSFBBLL.SaveLZ_Users(idea as DMNJZXFBMMGL);

                        this.ucEditJZXFBMMGL1.isEnabledbtnResetPwd(true);
                        this.AutoShowMessage = true;
                        ucEditJZXFBMMGL1.HasData = true;

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Message = "保存成功！";
                        return true;
                    }
                    else
                        return false;

                }
                else
                {
                    // Any action other than Add or New takes this update branch, followed by
                    // UpdateLZ_Users on success.
                    idea = this.ucEditJZXFBMMGL1.GetData();
                    if (BaseBLL.Update(idea) == true)
                    {
                        JZSFBBLL.UpdateLZ_Users(idea as DMNJZXFBMMGL);
                        this.ucEditJZXFBMMGL1.isEnabledbtnResetPwd(true);
                        this.AutoShowMessage = true;
                        ucEditJZXFBMMGL1.HasData = true;

                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Message = "保存成功！";
                        return true;
                    }
                    else
                    {
                        this.Message = "保存失败！";
                        return false;
                    }
                }

            }
            else
            {
                this.AutoShowMessage = false;
                return false;
            }
        }

        protected override bool DoAudit()
        {
            // Audit and delete keep the base behavior and only add the isEnabledbtnResetPwd(true)
            // call when the base call succeeds.
            if (base.DoAudit())
            {
                this.ucEditJZXFBMMGL1.isEnabledbtnResetPwd(true);
                return true;
            }
            else
            {
                return false;
            }
        }

        protected override bool DoDelete()
        {
            if (base.DoDelete() == true)
            {
                this.ucEditJZXFBMMGL1.isEnabledbtnResetPwd(true);
                return true;
            }
            else
                return false;
        }
    }


}
