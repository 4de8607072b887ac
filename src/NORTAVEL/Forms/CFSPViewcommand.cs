/*
 * Opens one shared penalty-approval edit form in view mode for the row selected in the owning
 * list, but only when the view-right check returns an empty string. The form is created again only
 * when it is missing or disposed. Its data is loaded before the form is shown.
 */
using Base;
using Base.Forms;
using JALNENIA;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
	public class CFSPViewcommand : BaseFormRightDisplayCommand
	{
        private static FormEditCFSP m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_处罚审批", "查看处罚审批", "查看", "查看");
		protected override RightInfo RightInfo
		{
			get
			{
				return rightInfo;
			}
		}

		protected override DockContent Instance
        {
			get {
				if (m_instance == null || m_instance.IsDisposed)
                {
					m_instance = new FormEditCFSP();
				}
				return m_instance;
			}
		}

		public override void Run()
		{
            IListBase ib = Owner as IListBase;
            IFormEdit ievt = Instance as IFormEdit;
            if (ievt == null || ib == null) { return; }
            // HasRight reports success as an empty string; any other text leaves this command
            // doing nothing.
            string sRight = ievt.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == sRight)
            {
                ievt.Owner = (Owner as FormDoc);
                m_instance.WorkMode = AppWorkMode.System;
                string id = ib.SelectedPK;
                ievt.FK = ib.FK;
                ievt.InitData();
                ievt.CurrentModule = RightInfo;
                ievt.LoadDataPK(id, "view");
                ievt.ShowDoc();
                ievt.UpdateData();
            }
            else
            {
            }

		}
	}
}
