/*
 * Opens the list's selected FBFA record in a shared FormEditFBFA for viewing. Instance builds the
 * form when it is first needed. Run checks the view right and, on success, sets View mode, copies
 * the list's FK, then initialises, shows, loads the selected PK with "view" and updates the form.
 * A refused right shows the returned message instead.
 */
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using JALNENIA;
using Base;
using Base.Forms;
namespace NORTAVEL.Forms
{
    /// <summary> 
    ///  发包方案-查看
    /// </summary>
    public class FBFAViewCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static, so this class and its subclasses share one form instance.
        /// </summary>
        protected static FormEditFBFA m_instance = null;

        static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_发包方案", "查看发包方案基本信息", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return FBFAViewCommand.rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                // A form that has been disposed is replaced by a new one on the next read.
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditFBFA();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            Base.IListBase ilist = this.Owner as Base.IListBase;

            Base.IFormEdit iForm = this.Instance as Base.IFormEdit;

            if (iForm == null || ilist == null)
            {
                return;
            }
            
            // HasRight returns an empty string when the action is allowed; any other text is the
            // message shown below.
            string right = iForm.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);

            if ("" == right)
            {
                iForm.Owner = this.Owner as Base.Forms.FormDoc;

                m_instance.WorkMode = AppWorkMode.View;
               
                string lbPk = ilist.SelectedPK;
               
                m_instance.FK = ilist.FK;
                //初始化公共数据
                iForm.InitData();
                iForm.CurrentModule = RightInfo;
                iForm.ShowDoc();

                iForm.LoadDataPK(lbPk, "view");

                iForm.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(right);
            }
        }
    }
}
