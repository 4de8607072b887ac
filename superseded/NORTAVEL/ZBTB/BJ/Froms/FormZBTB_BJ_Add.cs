/*
 * A Windows Forms edit window that hosts one UCEditBJ control and drives it through the base
 * form's toolbar overrides. On load the control binds to the form's PK and the form enters Edit.
 * New clears the key, unlocks the control and starts a blank record. Save validates, adds the
 * record through BJBLL.AddBJ and clears the control. Delete asks for confirmation before deleting,
 * and Edit opens the control for update.
 */
using System;
using Base.Forms;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    public class FormZBTB_BJ_Add : FormEditExBase
    {
        public FormZBTB_BJ_Add()
        {
            InitializeComponent();
            // Registers the control in the EditList that the base form keeps.
            this.EditList.Add(ucEditBJ1);
        }

        private void ucEditBJ1_Load(object sender, EventArgs e)
        {
            // PKBindMode is set before BindData so that the control binds by the form's PK.
            ucEditBJ1.PKBindMode = true;
            ucEditBJ1.BindData(this.PK);
            ActionChanged(JALNENIA.DataAction.Edit);
            ucEditBJ1.UpdateAction(true);
        }

        protected override void DoNewClick()
        {
            this.Message = "";
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            // Clearing PK keeps the new record apart from the one shown before.
            this.PK="";
            try
            {
                ucEditBJ1.UpdateControls(true);
                ucEditBJ1.UpdateAction(false);
                this.DoActionChanged(JALNENIA.DataAction.Add);
                ucEditBJ1.InitData();
            }
            catch (Exception exm)
            {
                // Errors are collected in Message rather than rethrown, and they are shown only
                // when Message is not empty.
                Message += string.Format("添加初始错误：{0}", exm.Message);
            }
            if (Message.Length > 0)
                ShowMessage();
        }

        protected override void DoSaveClick()
        {
            Message = "";
            DialogResult = System.Windows.Forms.DialogResult.None;
            // isCorrect also records the save result, so a failed add or a thrown exception keeps
            // the form out of Edit mode.
            bool isCorrect = DoValidate();
            if (isCorrect)
            {
                try
                {
                    JALNENIA.IDMNBase bj = ucEditBJ1.GetData();
                    if (NORTAVEL.DMN.BJBLL.AddBJ(bj))
                    {
                        System.Windows.Forms.MessageBox.Show("保存成功！", "消息", System.Windows.Forms.MessageBoxButtons.OK);
                        // The control is cleared only after AddBJ returns true.
                        ucEditBJ1.Clear();
                    }
                    else
                    {
                        isCorrect = false;
                        System.Windows.Forms.MessageBox.Show("保存失败！", "错误！", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                catch (Exception exm)
                {
                    isCorrect = false;
                    System.Windows.Forms.MessageBox.Show("请检查数据的合法性 批准文号必填" + exm.Message, "错误！", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

            if (isCorrect)
            {
                ActionChanged(JALNENIA.DataAction.Edit);
            }
        }

        protected override void DoDelClick()
        {
   
            try
            {
                Message = "";
                DialogResult = System.Windows.Forms.DialogResult.None;
                // Any answer other than OK ends the method before anything is deleted.
                if (System.Windows.Forms.DialogResult.OK != NORTAVEL.Forms.UCGUIHelper.MessageQuestion("删除以后无法恢复，您确定要删除吗？", "删除"))
                    return;
                ActionChanged(JALNENIA.DataAction.Delete);
                JALNENIA.DMN.DMNBJ bj = ucEditBJ1.GetData() as JALNENIA.DMN.DMNBJ;
                // The record is removed through BJBLL.Delete by its Bjbh before DoDelete runs. An
                // exception from either call skips the success branch and is shown in the catch.
                NORTAVEL.DMN.BJBLL.Delete(bj.Bjbh);
                bool isCorrect = DoDelete();
                if (isCorrect)
                {
                    System.Windows.Forms.MessageBox.Show("删除成功！ ", "消息！", System.Windows.Forms.MessageBoxButtons.OK);
                    ucEditBJ1.Clear();
                    ActionChanged(JALNENIA.DataAction.Edit);
                }
            }
            catch (Exception exm)
            {
                System.Windows.Forms.MessageBox.Show("删除失败！ " + exm.Message, "错误！", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Unlocks the control and switches the form to Update without reloading data.
        /// </summary>
        protected override void DoEditClick()
        {
            ucEditBJ1.UpdateAction(false);
            ucEditBJ1.UpdateControls(false);
            this.DoActionChanged(JALNENIA.DataAction.Update);
        }

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucEditBJ1 = new BL_ZBTB_BJ.Forms.Controls.UCEditBJ();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(703, 44);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(635, 0);
            // 
            // ucEditBJ1
            // 
            this.ucEditBJ1.Action = JALNENIA.DataAction.Add;
            this.ucEditBJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditBJ1.FK = "";
            this.ucEditBJ1.HasData = false;
            this.ucEditBJ1.Location = new System.Drawing.Point(0, 48);
            this.ucEditBJ1.Name = "ucEditBJ1";
            this.ucEditBJ1.PK = "";
            this.ucEditBJ1.PKBindMode = false;
            this.ucEditBJ1.SAction = "Add";
            this.ucEditBJ1.Size = new System.Drawing.Size(703, 385);
            this.ucEditBJ1.State = "0";
            this.ucEditBJ1.TabIndex = 25;
            this.ucEditBJ1.Load += new System.EventHandler(this.ucEditBJ1_Load);
            // 
            // FormZBTB_BJ_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 433);
            this.Controls.Add(this.ucEditBJ1);
            this.Name = "FormZBTB_BJ_Add";
            this.TabText = "工程报建";
            this.Text = "工程报建";
            this.Title = "工程报建";
            this.ToolTipText = "工程报建";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.ucEditBJ1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private BL_ZBTB_BJ.Forms.Controls.UCEditBJ ucEditBJ1;
    }
}
