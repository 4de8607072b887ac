/*
 * Command that opens the row selected in a list in a shared audit form for viewing. Instance keeps
 * one FormEditZBGGAudit in a static field and recreates it after disposal. Run needs both a list
 * as owner and that form.
 */
using NORTAVEL.Forms;
using JALNENIA;
using NORTAVEL.DMN;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;
using Base.Forms;

namespace NORTAVEL.Forms
{
    public class YQZBAuditViewCommand : BaseFormRightDisplayCommand
    {
        protected static FormEditZBGGAudit m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("用户模块_模块操作", "查看招标公告", "查看", "查看");

        /// <summary>
        /// 模块权限
        /// </summary>
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        /// <summary>
        /// 模块表单实例
        /// </summary>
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
            IListBase ilist = Owner as IListBase;
            IFormEdit iform = Instance as IFormEdit;
            // Without a list as Owner, or when the instance is not an edit form, the command
            // quietly does nothing.
            if (iform == null || ilist == null) return;
            //检查是否有显示权限
            string message = iform.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            // HasRight returns an empty string for granted access; any other text is the refusal
            // message shown to the user.
            if ("" == message)
            {
                iform.Owner = Owner as FormDoc;
                string pk = ilist.SelectedPK;
                //显示浏览界面
                iform.InitData();
                iform.CurrentModule = RightInfo;
                ((IFormDoc)iform).ShowDoc();
                iform.LoadDataPK(pk, "view");
                iform.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(message);
            }
        }
    }

}
