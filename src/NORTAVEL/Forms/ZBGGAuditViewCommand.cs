/*
 * Opens the selected announcement in one shared FormEditZBGGAudit for auditing, guarded by a view
 * right of the 用户模块_模块操作 module. Unlike YQZBViewCommand, it always uses WorkFlow mode and passes
 * no FK. The owner must be an IListBase and Instance an IFormEdit.
 */
using ICSharpCode.Core;
using Base.Forms;
using Base;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGAuditViewCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static, so all instances reuse one audit form until it is disposed, after which Instance
        /// builds a new one.
        /// </summary>
        protected static FormEditZBGGAudit m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("用户模块_模块操作", "查看招标公告", "1", "查看");
        protected override RightInfo RightInfo { get { return rightInfo; } }
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditZBGGAudit();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase ui = this.Owner as IListBase;
            IFormEdit dlg = this.Instance as IFormEdit;
            if (dlg == null || ui == null) return;
            // An empty string from HasRight means allowed; any other text is shown as the error.
            string hasRight = dlg.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == hasRight)
            {
                m_instance.WorkMode = AppWorkMode.WorkFlow;//设置为 可以编辑，显示审核的工具栏
                dlg.Owner = this.Owner as FormDoc;
                string findPK = ui.SelectedPK;
                dlg.InitData();
                dlg.CurrentModule = this.RightInfo;
                dlg.ShowDoc();
                // The selected key is loaded in "view" mode after ShowDoc, even when it is empty,
                // and UpdateData then refreshes the form.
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
