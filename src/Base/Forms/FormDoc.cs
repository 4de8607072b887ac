/*
 * Base docked form that holds a title, PK and FK strings, the opening form and the module right
 * used for permission checks. RightInfo falls back to a shared default until a command sets
 * CurrentModule. InitData and UpdateData are hooks for subclasses. ShowDoc docks the form in the
 * workbench the first time and only activates it afterwards.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace Base.Forms
{
    /// <summary>
    /// 功能窗体的基类：在主窗口中停靠显示，带权限信息
    /// </summary>
    public class FormDoc : DockContent, IFormDoc, IFormBase
    {
        /// <summary>
        /// This one instance is shared by every form that has no CurrentModule set.
        /// </summary>
        private static readonly RightInfo userRight = new BaseRightInfo("", "", "1", "查看");
        private string title;

        public FormDoc()
        {
            // PK and FK start empty rather than null.
            PK = "";
            FK = "";
        }

        /// <summary>标题，同时作为窗口和标签页的文字</summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                Text = value;
                TabText = value;
            }
        }

        /// <summary>打开本窗体的窗体（不是 Form.Owner：停靠的窗体不是顶层窗体）</summary>
        public new FormDoc Owner { get; set; }

        public string PK { get; set; }

        public string FK { get; set; }

        /// <summary>打开本窗体的命令的权限描述</summary>
        public RightInfo CurrentModule { get; set; }

        /// <summary>当前用户的权限检查</summary>
        public RightInfo RightInfo
        {
            get { return CurrentModule ?? userRight; }
        }

        public virtual void InitData()
        {
        }

        /// <summary>在主窗口中显示，已显示时激活</summary>
        public virtual void ShowDoc()
        {
            if (DockPanel == null)
                Show(Workbench.Instance.DockPanel);
            else
                Activate();
        }

        public virtual void UpdateData()
        {
            Refresh();
        }
    }
}
