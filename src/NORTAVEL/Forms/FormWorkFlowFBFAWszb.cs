/*
 * A workflow version of the package-plan form. InitLogicData reads the view row for a workflow
 * message to set FK (bjbh), PK (plan id) and ggbh. In workflow mode, audit calls
 * ZBGGBLL.CancelAuditFBFA with ggbh and bjbh instead of the base audit. Delete steps back in
 * history. Save requires every section to be audited unless isTemporarilySave is set. GetLog
 * builds an entry only in workflow mode and names the module after the current workflow node.
 */
using System;
using System.Data;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL.UIHelper;
using JALNENIA.DMN;
using LZ.WorkFlow;
using LZTools.Dal;

namespace NORTAVEL.Forms
{
	/// <summary>
	/// FormWorkFlowFBFAWszb 的摘要说明。
	/// </summary>
	public class FormWorkFlowFBFAWszb : FormEditFBFA
	{
        /// <summary>
        /// The view row's id; set by InitLogicData and passed to CancelAuditFBFA.
        /// </summary>
        string ggbh = ""; 
        public FormWorkFlowFBFAWszb()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

        /// <summary>
        /// The base parameterless constructor runs first and builds both editors and EditList; this
        /// one only sets the key and Browse mode.
        /// </summary>
        public FormWorkFlowFBFAWszb(string id)
        {
            InitializeComponent();
            this.FirstEdit.PK = id;
            base.ChangeToolbarStates(JALNENIA.LZDataAction.Browse);
        }

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion

        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);

            // Only the first row is read, so the view must return a row for the message id or the
            // indexer throws.
            DataTable dt = BaseBLL.Find("v_find_FBFAId_GGID", "messageId", messageId);

            FK = dt.Rows[0]["bjbh"].ToString();
            PK = dt.Rows[0]["fbfaId"].ToString();
            ggbh = dt.Rows[0]["id"].ToString();
        }

        protected override void ChangeToolbarStates(JALNENIA.LZDataAction action)
        {
            base.ChangeToolbarStates(action);
            btnHistory.Visible = true;

            // The plan editor's buttons are enabled only when the commit button is both visible
            // and enabled.
            bool b = true;
            if (!btnCommit.Visible)
                b = false;
            else if (btnCommit.Visible && !btnCommit.Enabled)
                b = false;
            ucEditFBFA1.isEnableBtn(b);
        }

        protected override bool DoAudit()
        {
            if (WorkModeIsWorkFlow)
            {
                try
                {
                    // An empty bjbh stops the audit with an error before any service call.
                    if (string.IsNullOrEmpty(ucEditBJ1.ucBjbh.Text))
                    {
                        UCGUIHelper.MessageToUserError("BJBH IS NULL ");
                        return false;
                    }

                    ZBGGBLL.CancelAuditFBFA(ggbh, ucEditBJ1.ucBjbh.Text,"1");
                    return true;
                }
                catch (Exception ex)
                {
                    UCGUIHelper.MessageToUserError(ex.Message);
                    return false;
                }
            }
            else
                return base.DoAudit();
        }

        protected override bool DoDelete()
        {
           // Delete is replaced by BackHistory, and its result is what the toolbar receives.
           return  base.BackHistory();
        }
        /// <summary>
        /// 管理是否保存
        /// </summary>
        /// <returns></returns>
        protected override bool DoSave()
        {
            // Setting isTemporarilySave skips the section-audit check; otherwise the base save
            // runs only when every section is audited.
            if (!isTemporarilySave)
            {
                if (isAuditBDState())
                    return base.DoSave();
                else
                    return false;
            }
            else
                return base.DoSave();
        }
        /// <summary>
        /// 判断标段是否全审核
        /// </summary>
        /// <returns></returns>
        protected  bool isAuditBDState()
        {
            // isAuditBDState returns the unaudited sections from the list found by the first
            // message id; a non-empty result warns the user and opens the section tab.
            string message = ucEditFBFA1.isAuditBDState(FBBLL.FindZBGG_BDByFirstMessageId(_wfData.MessageId));
             if(message!="")
             {
                 UCGUIHelper.MessageToUserWarning("您有标段 " + message + " 未审核，请审核后再操作。");
                 tabControl1.SelectedIndex = 1;
                return false;
             }
           return true;
        }

        /// <summary>
        /// Doubles single quotes for use inside the quoted Nodes query below.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        public override DMNLog GetLog(string Opera)
        {
            DMNLog log = new DMNLog();
            // Outside workflow mode no log entry is produced and null is returned.
            if (this.WorkMode == JALNENIA.AppWorkMode.WorkFlow)
            {
                string id = _wfData.MessageId;
                log.Bdbh = "";
                log.Xmmc = ucEditBJ1.ucXmmc.Text;
                log.Bjbh = ucEditBJ1.ucBjbh.Text;
                log.Createdate = DateTime.Now;
                log.Id = System.Guid.NewGuid().ToString();
                log.Loginid = RightInfo.UserId;
                log.Loginname = RightInfo.UserName;
                log.Opera = Opera;
                log.Bz = "";
                log.Ip = "";
                log.Jlbh = "";
                // The module name is the Name of the Nodes row matching the current node code and
                // message id.
                string str = string.Format("SELECT Name FROM Nodes where code='{0}' and MessageId='{1}'", EscapeSql(_wfData.NodeCode), EscapeSql(_wfData.MessageId));
                log.Mkmc = CommonSrv.ExecuteScalarStr(str);
            }
            else
            {
                log = null;

            }
            return log;
        }

    }
}
