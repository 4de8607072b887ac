/*
 * Opens the 发包方案 search form after a view right check. One static FormFindFBFA is reused until it
 * is disposed, and each read of Instance resets its title, view command, grid menu and command id
 * and empties its extra filter list, so no filter from an earlier use carries over.
 */
using Base.Forms;
using JALNENIA;
using ICSharpCode.Core;
using Base;
using JALNENIA.DMN;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 发包方案明细显示
    /// </summary>
    public class FBFAAllCommand : BaseFormRightDisplayCommand
    {
        protected static FormFindFBFA m_instance = null;

        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_发包方案", "查询发包方案基本信息", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindFBFA();
                m_instance.Title = "发包方案";
                // An existing FBFAViewCommand is kept across calls; any other view command is
                // replaced.
                if (m_instance.ViewCommand as FBFAViewCommand == null)
                    m_instance.ViewCommand = new FBFAViewCommand();
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/EditFBFA";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }
    }
}
