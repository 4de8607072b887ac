/*
 * Command that shows a new FormZBTB_BJ_Add docked in the workbench with its PK taken from PkId.
 * PkId must be set before Run, because Instance copies it into each form it builds.
 */
using Base;
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    /// <summary>
    /// 添加
    /// </summary>
    public class BJAdd : BaseFormDisplayCommand
    {
        private string pkId;
        public string PkId
        {
            get
            {
                return pkId;
            }

            set
            {
                pkId = value;
            }
        }

        protected override DockContent Instance
        {
            get { 
                FormZBTB_BJ_Add form = new FormZBTB_BJ_Add();
                form.PK = this.PkId;
                return form;  
            }
        }

        public override void Run()
        {
            Workbench workbench = Workbench.Instance;
            Instance.Show(workbench.DockPanel);
        }
    }
}
