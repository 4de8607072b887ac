/*
 * Provides the edit form for a wage deposit record and an audit form derived from it. Saving
 * checks the database for an existing key to choose between insert and update, caps the deposit
 * amount, then writes a matching list row, and new records also start an approval flow. Deleting
 * removes the list row after the base delete has succeeded. The audit form keeps the same editor
 * but replaces save, retake, delete and audit with changes to the record's state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;

using JALNENIA;
using JALNENIA.DMN;
using LZ.LMP;

using LZTools;
using LZTools.Dal.DataLogic;
using LZTools.Forms;
using LZTools.Print;

namespace NORTAVEL.Forms
{
    public class FormEditMGGZ : FormEditExBase
    {
        private IContainer components = null;
        public FormEditMGGZ()
        {
            InitializeComponent();
            this.Text = "民工工资";
            EditList.Add(ucEditMGGZ1);
        }
        /// <summary>
        /// Opens an existing record by key; unlike the parameterless constructor it does not set
        /// the title.
        /// </summary>
        public FormEditMGGZ(string id)
        {
            InitializeComponent();
            EditList.Add(ucEditMGGZ1);
            FirstEdit.PK = id;
        }
        private NORTAVEL.Forms.Controls.UCEditMGGZ ucEditMGGZ1;
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        protected override bool DoSave()
        {
            IIdentifiedBase vData = ucEditMGGZ1.GetData();
            // The key comes from the form's editor PK rather than from the edited data, so the
            // existence check and both writes use the opened record's key.
            vData.Id = FirstEdit.PK;
            string sql = string.Format("select count(id) from mggz where id='{0}'", SqlEscape(vData.Id));
            // A count of 0 takes the insert path; any other count takes the update path.
            int i = CommonSrv.ExecuteScalarInt(sql);
            if (i == 0)
            {
                try
                {
                    MGGZ mg = vData as MGGZ;
                    // Amounts above 80 are refused before anything is written, e.g. 80 saves while
                    // 80.5 shows the message and returns false.
                    if (mg.Mggzbzj > 80)
                    {
                        MessageBox.Show("民工工资保证金过高！保存失败！");
                        return false;
                    }
                    if (BaseBLL.Save(mg))
                    {
                        // The list row copies the deposit's fields and stamps both dates with the
                        // current time on every save.
                        MGGZList mgl = new MGGZList();
                        mgl.Qymc = mg.Qymc;
                        mgl.Qybh = mg.Qybh;
                        mgl.Id = mg.Id;
                        mgl.Lybzj = mg.Lybzj;
                        mgl.Lydate = DateTime.Now;
                        mgl.Mggzbzj = mg.Mggzbzj;
                        mgl.Mggzdate = DateTime.Now;
                        mgl.Xmmc = mg.Xmmc;
                        mgl.Zbj = mg.Zbj;
                        mgl.Ggbh = mg.Ggbh;
                        mgl.Bdbh = mg.Bdbh;
                        // 新登记的保证金发起其审核流程，流程编号即保证金编号
                        FBBLL.CreateFlow(mg.Id, FBBLL.GetWorkFlowTemplateId("17"), RightInfo.UserId);
                        // If inserting the list row throws, the row is updated instead; the update
                        // path below tries update first and falls back to insert.
                        try
                        {
                            if (BaseBLL.Save(mgl))
                            {
                                // On success the dialog closes as OK, the editor is marked as
                                // holding no unsaved data and the toolbar returns to its add
                                // state.
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                Message = "保存成功！";
                                ucEditMGGZ1.HasData = false;
                                ChangeToolbarStates(LZDataAction.Add);
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            if (BaseBLL.Update(mgl))
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                Message = "保存成功！";
                                ucEditMGGZ1.HasData = false;
                                ChangeToolbarStates(LZDataAction.Add);
                                return true;
                            }

                        }
                    }
                    else
                    {
                        Message = "保存失败！";
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the deposit write, the flow creation or a failed MGGZ
                    // cast lands here, and its message is shown prefixed with "mggz-save".
                    Message = "mggz-save" + ex.Message;
                    return false;
                }
            }
            else
            {
                try
                {
                    MGGZ mg = vData as MGGZ;
                    if (mg.Mggzbzj > 80)
                    {
                        MessageBox.Show("民工工资保证金过高！保存失败！");
                        return false;
                    }
                    if (BaseBLL.Update(mg))
                    {
                        MGGZList mgl = new MGGZList();
                        mgl.Qymc = mg.Qymc;
                        mgl.Qybh = mg.Qybh;
                        mgl.Id = mg.Id;
                        mgl.Lybzj = mg.Lybzj;
                        mgl.Lydate = DateTime.Now;
                        mgl.Mggzbzj = mg.Mggzbzj;
                        mgl.Mggzdate = DateTime.Now;
                        mgl.Xmmc = mg.Xmmc;
                        mgl.Zbj = mg.Zbj;
                        mgl.Ggbh = mg.Ggbh;
                        mgl.Bdbh = mg.Bdbh;
                        try
                        {
                            if (BaseBLL.Update(mgl))
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                Message = "保存成功！";
                                ucEditMGGZ1.HasData = false;
                                ChangeToolbarStates(LZDataAction.Add);
                                return true;
                            }
                        }
                        catch (Exception)
                        {
                            if (BaseBLL.Save(mgl))
                            {
                                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                                Message = "保存成功！";
                                ucEditMGGZ1.HasData = false;
                                ChangeToolbarStates(LZDataAction.Add);
                                return true;
                            }

                        }
                    }
                    else
                    {
                        Message = "保存失败！";
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Message = "mggz-save" + ex.Message;
                    return false;
                }
            }
            // Reached when a list row write returns false without throwing; Message is left
            // unchanged in that case.
            return false;
         }
        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
        }
        protected override bool DoDelete()
        {
            // The base delete runs first, and the list row is only looked at when it reports
            // success.
            bool bSuccess = IsDataAndDeleteDate();
            if (bSuccess)
            {
                string sql = string.Format("select count(id) from mggz_list where id = '{0}'", SqlEscape(PK));
                int i = CommonSrv.ExecuteScalarInt(sql);
                if (i != 0)
                {
                    string sql1 = string.Format("DELETE dbo.mggz_list WHERE id = '{0}'", SqlEscape(PK));
                    int j = CommonSrv.ExecuteNonQuery(sql1);
                    // If a list row existed but no row was deleted, false is returned even though
                    // the base delete reported success.
                    if (j == 0)
                    {
                        return false;
                    }
                }

            }

            // With no list row, the result is just the base delete result.
            return bSuccess;
        }
        protected override void DoPrintClick()
        {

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
            this.ucEditMGGZ1 = new NORTAVEL.Forms.Controls.UCEditMGGZ();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // ucEditMGGZ1
            // 
            this.ucEditMGGZ1.Action = JALNENIA.LZDataAction.None;
            this.ucEditMGGZ1.Enabled = true;
            this.ucEditMGGZ1.FK = "";
            this.ucEditMGGZ1.HasData = false;
            this.ucEditMGGZ1.Location = new System.Drawing.Point(13, 54);
            this.ucEditMGGZ1.MessageId = null;
            this.ucEditMGGZ1.Name = "ucEditMGGZ1";
            this.ucEditMGGZ1.PK = "";
            this.ucEditMGGZ1.PKBindMode = false;
            this.ucEditMGGZ1.SAction = "Add";
            this.ucEditMGGZ1.Size = new System.Drawing.Size(683, 400);
            this.ucEditMGGZ1.State = "0";
            this.ucEditMGGZ1.TabIndex = 24;
            this.ucEditMGGZ1.UserType = null;
            this.ucEditMGGZ1.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
            // 
            // FormEditMGGZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 494);
            this.Controls.Add(this.ucEditMGGZ1);
            this.Name = "FormEditMGGZ";
            this.TabText = "FormEditMGGZ";
            this.Text = "FormEditMGGZ";
            this.Title = "FormEditMGGZ";
            this.ToolTipText = "FormEditMGGZ";
            this.Controls.SetChildIndex(this.ucEditMGGZ1, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
    public class FormAuditMGGZ : FormEditMGGZ
    {
        private IContainer components = null;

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
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(723, 44);
            // 
            // FormAuditMGGZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 494);
            this.Name = "FormAuditMGGZ";
            this.TabText = "FormAuditMGGZ";
            this.Text = "FormAuditMGGZ";
            this.Title = "FormAuditMGGZ";
            this.ToolTipText = "FormAuditMGGZ";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Runs after the base constructor, so the Text, title and size set in InitializeComponent
        /// replace those the base set, including its title.
        /// </summary>
        public FormAuditMGGZ()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Save and retake both go through SetHtbaState. It takes the editor's current data, sets
        /// only its State ("1" here, "0" on retake) and updates it through CommonSrv, so none of
        /// the base form's amount check, flow or list writes run.
        /// </summary>
        protected override bool DoSave()
        {
            return SetHtbaState("1");
        }
        public override bool DoRetake()
        {
            return SetHtbaState("0");
        }

        protected override bool DoDelete()
        {
            return IsAduitAndDeleteData();
        }
        private bool SetHtbaState(string State)
        {
            MGGZ vData = base.FirstEdit.GetData() as MGGZ;
            vData.State = State;
            return CommonSrv.Update(vData);
        }


        protected override bool DoAudit()
        {
            bool bReturnValue = false;
            IDMNAudit vData = base.FirstEdit.GetData() as IDMNAudit;

            vData.State = "1";
            if (vData == null)
            {
                Message = "本模块没有审核功能！";
                return true;
            }
            try
            {
                // Passes the record with the current user id to GetLoginInfo before the update.
                CommonSrv.GetLoginInfo(vData as IDMNOperate, this.RightInfo.UserId);
                bReturnValue = CommonSrv.Update(vData as IIdentifiedBase);
                // The OK result and success message are set whatever Update returns; only an
                // exception skips them and leaves the return value false.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Message = "数据审核成功！";
                // Rebinds the editor to the audited record and raises the state-change event with
                // State "1".
                FirstEdit.BindData(vData as JALNENIA.IDMNBase);
                DoAuditStateChanged(this, new AuditEventArgs(vData.State));
            }
            catch (Exception ex)
            {
                Message = "审核错误：" + ex.ToString();
            }
            return bReturnValue;
        }


    }
}
