/*
 * Reuses the YQZBAllCommand search window, whose extra filters that getter has just cleared, and
 * adds a State equals "0" condition, so only rows in that state are listed.
 */
using NORTAVEL.Forms;
using JALNENIA;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告查询未审核对话框，只对一个RightInfo开启。
    /// </summary>
    public class YQZBWshCommand : YQZBAllCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGG;
                m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.Equal));
                return m_instance;
            }
        }
    }
}
