/*
 * Takes the search window built by ZBGGAuditAllCommand as a FormFindZBGGAdult and adds a State
 * equals "1" condition to its AddWhereList before returning it.
 */
using NORTAVEL.Forms;
using JALNENIA;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告审核查询已审核对话框，只对一个RightInfo开启。
    /// </summary>
    public class ZBGGAuditYshCommand : ZBGGAuditAllCommand
    {

        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGGAdult;
                m_instance.AddWhereList.Add(new FindEntity("State", "1", FindEntityAction.Equal));
                return m_instance;
            }
        }
    }
}
