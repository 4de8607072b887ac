/*
 * Opens a new FormEditFBFA on the workbench dock panel whenever Run is called. Instance builds a
 * fresh form on every read. It uses the constructor without an id, so no key is passed in.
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
    public class FBFAEditCommand : BaseFormDisplayCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
              
                FormEditFBFA edt = new FormEditFBFA();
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
