/*
 * Command that, when run, builds a new FromZBTB_BJ query form and shows it docked in the
 * workbench's dock panel; every read of Instance creates a fresh form.
 */
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.Core;
using Base;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    public class BJ : BaseFormDisplayCommand
    {
        protected override DockContent Instance
        {
            get { return new FromZBTB_BJ(); }
        }

        public override void Run()
        {
            Base.Workbench workbench = Base.Workbench.Instance;
            Instance.Show(workbench.DockPanel);
        }
    }
}
