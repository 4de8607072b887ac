/*
 * Takes the base command's shared search form, whose filters the base getter has just cleared. It
 * then adds a strict State = "0" filter, so only records in that state are listed.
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
    public class YQZBAuditWshCommand : ZBGGAuditAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindZBGGAdult;
                m_instance.AddWhereList.Add(new FindEntity("State", "0", FindEntityAction.StrictComparison));
                return m_instance;
            }
        }
    }
}
