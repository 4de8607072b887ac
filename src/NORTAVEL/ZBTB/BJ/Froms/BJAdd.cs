/*
 * Shows FormZBTB_BJ_Add on the workbench dock panel and hands it the key held in PkId. Each read
 * of Instance builds a new form from the current PkId, so PkId must be set before Run is called.
 */
using NORTAVEL.EDT;
using NORTAVEL.DMN;
using NORTAVEL.BIZ;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.BJ.Froms;
using Base.Forms;
using Base.Command;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    public class BJAdd:BaseFormDisplayCommand
    {
        private string pkId;

        public string PkId
        {
            get { return pkId; }
            set { pkId = value; }
        }
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                FormZBTB_BJ_Add frm = new FormZBTB_BJ_Add();
                frm.PK = PkId;
                return frm;
            }
        }

        public override void Run()
        {
            Base.Workbench workbench = Base.Workbench.Instance;
            this.Instance.Show(workbench.DockPanel);
        }
        

    }
}
