/*
 * Opens a new FormFindFBFA on the workbench dock panel whenever Run is called. Instance builds a
 * fresh form on every read, and that form fills its own result grid from its Load handler.
 */
using NORTAVEL.EDT;
using NORTAVEL.DMN;
using NORTAVEL.BIZ;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.BJ.Froms;
using Base.Forms;
using Base.Command;

namespace NORTAVEL.ZBTB.Command
{
    /// <summary>
    /// 查看发包方案基本信息
    /// </summary>
    public class FBFAViewCommand : BaseFormDisplayCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
              
                FormFindFBFA edt = new FormFindFBFA();
                return edt;
            }
        }

        public override void Run()
        {
            Base.Workbench workbench = Base.Workbench.Instance;
            this.Instance.Show(workbench.DockPanel);
        }
        
    }
}
