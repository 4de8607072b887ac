/*
 * Opens the list's selected row in the ZBGGViewCommand edit form in "view" mode, using the
 * inherited right rather than one of its own.
 */
using ICSharpCode.Core;
using Base.Forms;
using Base;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class YQZBNewCommandEdit : ZBGGViewCommand
    {
        public override void Run()
        {
            IListBase ui = Owner as IListBase;
            IFormEdit dlg = Instance as IFormEdit;
            if (dlg == null || ui == null) return;
            // An empty string from HasRight means allowed; other text is shown as the error
            // message.
            string hasRight = dlg.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == hasRight)
            {
                string findPK = ui.SelectedPK;
                dlg.Owner = this.Owner as FormDoc;
                m_instance.WorkMode = AppWorkMode.View;
                //编辑状态下没选择不进行后续操作
                if (findPK != "")
                {
                    dlg.InitData();
                    dlg.CurrentModule = this.RightInfo;
                    dlg.ShowDoc();
                    // The record is loaded after the form is shown, and UpdateData runs after the
                    // load.
                    dlg.LoadDataPK(findPK, "view");
                    dlg.UpdateData();
                }
            }
            else
            {
                UCGUIHelper.MessageToUserError(hasRight);
            }
        }
    }
}
