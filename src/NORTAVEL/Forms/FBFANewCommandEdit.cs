/*
 * Reuses the add command's rights and the shared form, but opens the list's selected record in
 * View mode with the list's FK instead of creating a new record.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;
using Base;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    public class FBFANewCommandEdit : FBFANewCommand
    {
        public override void Run()
        {
            Base.IListBase ilist = this.Owner as Base.IListBase;

            Base.IFormEdit iForm = this.Instance as Base.IFormEdit;

            if (iForm == null || ilist == null)
            {
                return;
            }

            // This check uses the RightInfo inherited from FBFANewCommand, so the add right
            // controls this view.
            string right = iForm.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);

            if ("" == right)
            {
                string id = ilist.SelectedPK;
                // An empty selection ends Run with no form shown and no message.
                if (id != "")
                {
                    iForm.Owner = this.Owner as Base.Forms.FormDoc;

                    m_instance.WorkMode = AppWorkMode.View;

                    //初始化公共数据
                    m_instance.FK = ilist.FK;
                    iForm.InitData();

                    iForm.CurrentModule = RightInfo;
                    iForm.ShowDoc();
                    iForm.LoadDataPK(id, "view");

                    iForm.UpdateData();
                }
            }
            else
            {
                UCGUIHelper.MessageToUserError(right);
            }
        }
    }
}
