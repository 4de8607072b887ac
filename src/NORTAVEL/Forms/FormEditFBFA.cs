/*
 * An edit form that pairs two editors: the registration editor ucEditBJ1 on the first tab and the
 * package-plan editor ucEditFBFA1 on the second. LoadData binds the registration editor by looking
 * up the bj id for FK, then copies its bjbh into the plan editor. DoSave syncs that number and
 * checks either a right or the estimate limit. Save then writes the registration, the plan and the
 * plan's section lists through one FBBLL call, and may start a workflow. When the plan's State is
 * "1", the toolbar, edit and audit overrides lock the registration editor and switch to the second
 * tab.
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
using LZ.LogicalInterface;
using LZ.Utils;
using LZ.WorkFlow;
using LZTools.Dal;
using LZTools.Forms;
using LZTools.Print;
using System.Drawing;
using BL.Starter;
using BL.KB;
using NORTAVEL.Forms;
using NORTAVEL.UIHelper;
using System.Windows.Forms;
using System.IO;

namespace NORTAVEL.Forms
{
    public class FormEditFBFA : FormEditExBase
    {

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool isComit = false;

        public FormEditFBFA()
        {
            InitializeComponent();
            // Both constructors add the plan editor to EditList before the registration editor and
            // route both editors' ActionChanged to the same base handler.
            EditList.Add(ucEditFBFA1);
            ucEditFBFA1.ActionChanged += new JALNENIA.DataActionChangedHandler(FirstEdit_ActionChanged);
            ucEditBJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(FirstEdit_ActionChanged);
            isComit = false;
            isTemporarilySave = false;
            //将编辑发包明细的界面加入到第二容器中去
            EditList.Add(ucEditBJ1);
        }

        /// <summary>
        /// Counts ChangeToolbarStates calls made while the plan's State is "1"; the edit button is
        /// recomputed only from the second such call on, so the first call keeps the base setting.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Read by the workflow subclass's DoSave to skip the section-audit check; reset to false
        /// in the constructor and on every Load.
        /// </summary>
        public bool isTemporarilySave = false;
        /// <summary>
        /// 编辑发包方案（双击时显示）
        /// </summary>
        /// <param name="id"></param>
        public FormEditFBFA(string id)
        {
            InitializeComponent();
            EditList.Add(ucEditFBFA1);
            ucEditFBFA1.ActionChanged += new JALNENIA.DataActionChangedHandler(FirstEdit_ActionChanged);
            ucEditBJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(FirstEdit_ActionChanged);
            EditList.Add(ucEditBJ1);
            // The key is set before loading and the toolbar is put in Browse, so opening by id
            // starts read-only.
            FirstEdit.PK = id;
            base.ChangeToolbarStates(JALNENIA.LZDataAction.Browse);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditFBFA));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpBJ = new System.Windows.Forms.TabPage();
            this.ucEditBJ1 = new BL_ZBTB_BJ.Forms.Controls.UCEditBJ();
            this.tbpFBFA = new System.Windows.Forms.TabPage();
            this.ucEditFBFA1 = new NORTAVEL.Forms.Controls.UCEditFBFA();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbpBJ.SuspendLayout();
            this.tbpFBFA.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(787, 44);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 691);
            this.panel1.TabIndex = 26;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpBJ);
            this.tabControl1.Controls.Add(this.tbpFBFA);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(787, 691);
            this.tabControl1.TabIndex = 0;
            // 
            // tbpBJ
            // 
            this.tbpBJ.Controls.Add(this.ucEditBJ1);
            this.tbpBJ.Location = new System.Drawing.Point(4, 21);
            this.tbpBJ.Name = "tbpBJ";
            this.tbpBJ.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBJ.Size = new System.Drawing.Size(779, 666);
            this.tbpBJ.TabIndex = 0;
            this.tbpBJ.Text = "发包方案";
            this.tbpBJ.UseVisualStyleBackColor = true;
            // 
            // ucEditBJ1
            // 
            this.ucEditBJ1.Action = JALNENIA.LZDataAction.Add;
            this.ucEditBJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEditBJ1.FK = "";
            this.ucEditBJ1.HasData = false;
            this.ucEditBJ1.Location = new System.Drawing.Point(3, 3);
            this.ucEditBJ1.Name = "ucEditBJ1";
            this.ucEditBJ1.PK = "";
            this.ucEditBJ1.PKBindMode = false;
            this.ucEditBJ1.SAction = "Add";
            this.ucEditBJ1.Size = new System.Drawing.Size(773, 660);
            this.ucEditBJ1.State = "0";
            this.ucEditBJ1.TabIndex = 0;
            // 
            // tbpFBFA
            // 
            this.tbpFBFA.AutoScroll = true;
            this.tbpFBFA.Controls.Add(this.ucEditFBFA1);
            this.tbpFBFA.Location = new System.Drawing.Point(4, 21);
            this.tbpFBFA.Name = "tbpFBFA";
            this.tbpFBFA.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFBFA.Size = new System.Drawing.Size(779, 666);
            this.tbpFBFA.TabIndex = 1;
            this.tbpFBFA.Text = "发包标段信息";
            this.tbpFBFA.UseVisualStyleBackColor = true;
            // 
            // ucEditFBFA1
            // 
            this.ucEditFBFA1.Action = JALNENIA.LZDataAction.Add;
            this.ucEditFBFA1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucEditFBFA1.FK = "";
            this.ucEditFBFA1.HasData = false;
            this.ucEditFBFA1.Location = new System.Drawing.Point(3, 3);
            this.ucEditFBFA1.Name = "ucEditFBFA1";
            this.ucEditFBFA1.PK = "";
            this.ucEditFBFA1.PKBindMode = false;
            this.ucEditFBFA1.SAction = "Add";
            this.ucEditFBFA1.Size = new System.Drawing.Size(773, 311);
            this.ucEditFBFA1.State = "0";
            this.ucEditFBFA1.TabIndex = 0;
            // 
            // FormEditFBFA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(787, 739);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEditFBFA";
            this.TabText = "发包方案";
            this.Text = "发包方案";
            this.Title = "发包方案";
            this.ToolTipText = "发包方案";
            this.Load += new System.EventHandler(this.FormEditFBFA_Load);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tbpBJ.ResumeLayout(false);
            this.tbpFBFA.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel panel1;
        protected TabControl tabControl1;
        private TabPage tbpBJ;
        protected BL_ZBTB_BJ.Forms.Controls.UCEditBJ ucEditBJ1;
        private TabPage tbpFBFA;
        protected NORTAVEL.Forms.Controls.UCEditFBFA ucEditFBFA1;
        #endregion

        /// <summary>
        /// Empties the section lists on every load so entries left from a previous plan are not
        /// passed to SaveFBFA with this one.
        /// </summary>
        private void FormEditFBFA_Load(object sender, EventArgs e)
        {
            ucEditFBFA1.fbfa_listBD.Clear();
            ucEditFBFA1.bd.Clear();
            ucEditFBFA1.delbd.Clear();
            isTemporarilySave = false;

        }

        /// <summary>
        /// 将数据保存到数据库中
        /// </summary>
        protected override bool DoSave()
        {
            try
            {
                string message = "";
                #region 保存发包编号
                // Only when adding. With no sections yet, the plan takes the number from GetBJbh.
                // Otherwise, for example with sections saved under A while the registration now
                // shows B, the plan is set to B and the user is told to re-upload section
                // attachments.
                if (ucEditFBFA1.Action == JALNENIA.LZDataAction.Add)
                {
                    string bjbh = ucEditBJ1.GetBJbh();
                    if (ucEditFBFA1.bd.Count <= 0)
                    {
                        ucEditFBFA1.ucBjbh.Text = bjbh;
                    }
                    else
                    {
                        if (ucEditFBFA1.ucBjbh.Text != bjbh)
                        {
                            ucEditFBFA1 .ucBjbh.Text = ucEditBJ1.ucBjbh.Text;
                            UCGUIHelper.MessageToUserWarning("您需要重新上传标段的附件。。。");
                        }
                    }
                }

                #endregion
                #region 判断权限

                // HasRight returns an empty string when the right is held; holders of this right
                // save without the estimate comparison.
                bool b = RightInfo.HasRight(CurrentModule.ModuleCode, CurrentModule.ModuleName, "32", "管理").Equals("");
                if (b)
                {
                    return Save();
                }

                // Everyone else may save only when CommpanrTZJE accepts the plan's GetTZJE value;
                // otherwise the 10% message is shown and nothing is written.
                if (ucEditBJ1.CommpanrTZJE(ucEditFBFA1.GetTZJE()))
                {
                    return Save();
                }
                else
                {
                    message = "合同估算价总和不能大于投资金额的10%";
                    this.Message = message;
                    return false;
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Any exception from the number sync, the rights check or Save ends as a failure
                // message carrying the full exception text.
                this.Message = "保存失败！" + ex.ToString();
                return false;
            }
        }
       /// <summary>
       /// Does nothing and returns false, without setting a message, when GetUploadFile reports
       /// false.
       /// </summary>
       private bool Save()
        {
            DMNFBFA fbfa = ucEditFBFA1.GetData() as DMNFBFA;
            if (ucEditBJ1.GetUploadFile())
            {
                // The registration, the plan, the current sections and the deleted sections are
                // all handed to one SaveFBFA call.
                if (FBBLL.SaveFBFA(ucEditBJ1.GetData() as DMNBJ, fbfa, ucEditFBFA1.bd, ucEditFBFA1.delbd))
                {
                    // 未审的发包方案进入发包方案流程（模板 1），流程消息编号即方案编号；已有流程的方案、已审的方案不变
                    if (fbfa.State != "1")
                        FBBLL.CreateFlow(fbfa.Id, FBBLL.GetWorkFlowTemplateId("1"), RightInfo.UserId);
                    // The OK result and HasData=true mark success for the caller and the editor
                    // after the write.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    ucEditFBFA1.HasData = true;
                    this.isComit = true;
                    this.Message = "保存成功！";
                    return true;
                }
                else
                {
                    this.Message = "保存失败！";
                    return false;
                }
            }
            else
                return false; ;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; a null value
        /// becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            base.LoadData(id, saction, pkBindMode);
            // Runs after the base load so the registration editor copies the plan editor's
            // resulting Action and bind mode.
            ucEditBJ1.Action = ucEditFBFA1.Action;
            ucEditBJ1.PKBindMode = pkBindMode;
            // When no bj row has this bjbh, a new id from GetID is bound instead, so the
            // registration editor opens on an id with no stored row.
            string fk = SRV.CommonSrv.ExecuteScalarStr(string.Format("select id from bj where bjbh='{0}'", EscapeSql(FK)));
            if (string.IsNullOrEmpty(fk))
                fk = CommonSrv.GetID();
            ucEditBJ1.BindData(fk);
            ucEditFBFA1.ucBjbh.Text = ucEditBJ1.ucBjbh.Text;
            // htzje is static, so this reset is shared by every plan editor instance.
            NORTAVEL.Forms.Controls.UCEditFBFA.htzje = 0;
        }

        /// <summary>新增：与 新增发包方案（FBFANewCommand）相同，不按所看方案的报建（FK）绑定报建</summary>
        protected override void DoNewClick()
        {
            // FK is cleared before the base handler runs, so the following load does not look up
            // the viewed plan's registration.
            FK = "";
            base.DoNewClick();
        }

        /// <summary>
        /// 审核
        /// </summary>
        protected override void DoAuditClick()
        {
            base.DoAuditClick();
            // After the base audit click, a plan in State "1" has its edit button enabled only
            // with data, form State "1" and the edit right.
            if (ucEditFBFA1.State == "1")
                btnEdit.Enabled = FirstEdit.HasData && State.Equals("1") && RightInfo.HasRight(CurrentModule.ModuleCode, CurrentModule.ModuleName, "8", "编辑").Equals("");
        }
        #region 修改标段审核状态为真
        protected override bool DoAudit()
        {
            // The form's State is captured before the registration data is audited and written
            // back to the plan editor before the plan itself is audited.
            string state = State;
            base.DoAudit(ucEditBJ1.GetData());
            ucEditFBFA1.State = state;
            return base.DoAudit();
        }
        #endregion

        protected override void DoEditClick()
        {
           base.DoEditClick();
           // A plan in State "1" cannot be re-edited through the button: it is disabled, the
           // registration editor switches to its audited mode, and the section tab is shown.
           if (ucEditFBFA1.State == "1")
           {
               btnEdit.Enabled = false;
               ucEditBJ1.ChangedAudtiAction(true);
               tabControl1.SelectedIndex = 1;
           }
        }
        protected override void DoPrintClick()
        {
            // Printing reads bj rows by the displayed bjbh; with no rows only a message is shown.
            DataTable dt = BaseBLL.Find("bj", "bjbh",ucEditBJ1.ucBjbh.Text);
            if (dt == null || dt.Rows.Count <= 0)
            {
                UCGUIHelper.MessageQuestion("没有数据可打印！", "消息");
            }
            else
            {
                try
                {
                    FormWait.StartWait();
                    ILZPrint print = LZPrintFactory.Create();
                    print.BindData("准备打印市政报建信息。。。", dt, "ReportSZBJ.rpt");
                }
                catch (Exception)
                {
                    UCGUIHelper.MessageToUser("打印失败！");
                }
                finally
                {
                    // The wait display is closed even when creating or binding the report throws.
                    FormWait.EndWait();
                }
            }
        }
        protected override bool DoDelete()
        {
            try
            {
                // Any zbgg row found for this bjbh blocks the delete.
                if (!string.IsNullOrEmpty(BaseBLL.ExecuteScalarStr("zbgg", "id", "bjbh", ucEditBJ1.ucBjbh.Text)))
                {
                    this.Message = "已发包的工程不能删除！";
                    return false;
                }

                // Deletes by bjbh and plan key; the registration editor is cleared only when the
                // call reports success.
                if (FBBLL.DeleteFBFA_BJ_FBFAList(ucEditBJ1.ucBjbh.Text,ucEditFBFA1.PK))
                {
                    ucEditBJ1.Clear();
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // The exception detail is dropped; only the fixed message with its code is shown.
                this.Message = "删除失败！FB001";
                return false;
            }
        }

        protected override void ChangeToolbarStates(JALNENIA.LZDataAction action)
        {
           
            base.ChangeToolbarStates(action);
            // The registration editor follows every toolbar action change.
            ucEditBJ1.SteAction(action);
            if (ucEditFBFA1.State == "1")
            {
                i = i + 1;
                if (i > 1)
                    btnEdit.Enabled = FirstEdit.HasData && State.Equals("1") && RightInfo.HasRight(CurrentModule.ModuleCode, CurrentModule.ModuleName, "8", "编辑").Equals("");
                ucEditBJ1.ChangedAudtiAction(true);
                tabControl1.SelectedIndex = 1;
            }
            // The plan editor's audit button follows the "16" right on every toolbar change.
            bool b = RightInfo.HasRight(CurrentModule.ModuleCode, CurrentModule.ModuleName, "16", "审定").Equals("");
            ucEditFBFA1.IsEnableAudtiBtn(b);
            // Both buttons are hidden here; the workflow subclass shows history again after
            // calling this.
            btnHistory.Visible = false;
            btnReAdd.Visible = false;
        }

    }

    }
