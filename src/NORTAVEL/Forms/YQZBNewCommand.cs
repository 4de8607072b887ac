/*
 * Opens the list's selected row in the edit form supplied by ZBGGViewCommand, loading it in "Add"
 * mode under the announcement add right. The owner must be an IListBase and Instance an IFormEdit;
 * otherwise Run returns silently.
 */
using ICSharpCode.Core;
using Base.Forms;
using Base;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public class YQZBNewCommand : ZBGGViewCommand
    {
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标公告", "新增招标公告", "2", "添加");
        protected override RightInfo RightInfo{get { return rightInfo; }}
        public override void Run()
        {
            IListBase ui = Owner as IListBase;
            IFormEdit dlg = Instance as IFormEdit;
            if (dlg == null || ui == null) return;
            // An empty string from HasRight means the right is granted; any other text is shown to
            // the user as the error.
            string hasRight = dlg.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == hasRight)
            {
                string findPK = ui.SelectedPK;
                dlg.Owner = this.Owner as FormDoc;
                m_instance.WorkMode = AppWorkMode.View;
                // With no row selected the form is not loaded, and the user is asked to select
                // data instead.
                if (findPK != "")
                {
                    dlg.InitData();
                    dlg.CurrentModule = this.RightInfo;
                    dlg.ShowDoc();
                    // The row is loaded only after ShowDoc, with "Add" as the load mode, and
                    // UpdateData then refreshes the form.
                    dlg.LoadDataPK(findPK, "Add");
                    dlg.UpdateData();
                }
                else
                   UCGUIHelper.MessageToUser("请选择数据！");
            }
            else
            {
                UCGUIHelper.MessageToUserError(hasRight);
            }
        }
    }
}
