/*
 * Opens the selected invited-tender announcement in one shared FormEditYQZB, guarded by a view
 * right. Run picks read-only or editable mode from the list's FindName, passes the owner, FK and
 * selected key, then initialises, shows, loads and refreshes the form in that order.
 */
using ICSharpCode.Core;
using Base.Forms;
using Base;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public class YQZBViewCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static, so every YQZBViewCommand reuses one edit form until it is disposed, after which
        /// Instance builds a new one.
        /// </summary>
        protected static FormEditYQZB m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_邀请招标", "查看招标公告", "1", "查看");
        protected override RightInfo RightInfo { get { return rightInfo; } }
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditYQZB();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase ui = this.Owner as IListBase;
            IFormEdit dlg = this.Instance as IFormEdit;
            if (dlg == null || ui == null) return;
            // An empty string means the right is granted; anything else is the message shown to
            // the user.
            string hasRight = dlg.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == hasRight)
            {
                // Lists found through v_zbgg_yqzb_ok or v_zbgg_yqzb_yes open read-only; any other
                // FindName opens the form in Modify mode.
                if (ui.FindName == "v_zbgg_yqzb_ok" || ui.FindName == "v_zbgg_yqzb_yes")
                    m_instance.WorkMode = AppWorkMode.View;
                else
                    m_instance.WorkMode = AppWorkMode.Modify;

                dlg.Owner = this.Owner as FormDoc;

                // There is no check for an empty selection here, so findPK is passed on as is.
                string findPK = ui.SelectedPK;

                dlg.FK = ui.FK;

                dlg.InitData();

                dlg.CurrentModule = this.RightInfo;

                dlg.ShowDoc();
                // The record is loaded in "view" mode after ShowDoc; UpdateData then refreshes the
                // form with it.
                dlg.LoadDataPK(findPK, "view");

                dlg.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(hasRight);
            }
        }

    }
}
