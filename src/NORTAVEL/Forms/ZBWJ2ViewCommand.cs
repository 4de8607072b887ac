/*
 * Commands that open the shared bid-document form FormEditZBWJ2. One views the row selected in a
 * list, one creates a document linked to that selected row, and one creates a document linked to
 * the record of an owning edit form. Each checks its own right through HasRight, proceeds only on
 * an empty result, and otherwise shows the returned text as an error.
 */
using Base;
using Base.Forms;
using JALNENIA;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
    public class ZBWJ2ViewCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Because this field is static, all three commands share one form; it is rebuilt only when
        /// null or disposed.
        /// </summary>
        private static FormEditZBWJ2 m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标文件", "查看招标文件", "1", "查看");
        protected override RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed )
                {
                    m_instance = new FormEditZBWJ2();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase ib = Owner as IListBase;
            IFormEdit ievt = Instance as IFormEdit;
            if (ievt == null || ib == null) { return; }
            string sRight = ievt.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == sRight)
            {
                string id = ib.SelectedPK;
                ievt.Owner = (Owner as FormDoc);
                m_instance.WorkMode = AppWorkMode.System;
                // The view command sets the form's FK from the list's FK, and it loads the
                // selected PK after the form is shown.
                m_instance.FK = ib.FK;
                ievt.InitData();
                ievt.CurrentModule = RightInfo;
                ievt.ShowDoc();
                ievt.LoadDataPK(id, "view");
                ievt.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(sRight);
            }
        }
    }

    public class ZBWJ2NewCommand : ZBWJ2ViewCommand 
    {
        /// <summary>
        /// Replaces the inherited right with the add right, so HasRight in Run checks adding rather
        /// than viewing.
        /// </summary>
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标文件", "新增招标文件", "2", "添加");
        protected override RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }

        public override void Run()
        {
            IListBase ib = Owner as IListBase;
            IFormEdit ievt = Instance as IFormEdit;
            if (ievt == null || ib == null) { return; }
            string sRight = ievt.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == sRight)
            {
                // A fresh ID is loaded in view mode, and the list's selected PK becomes the new
                // record's FK, linking it to that row.
                string id = NORTAVEL.SRV.CommonSrv.GetID();             
                ievt.FK = ib.SelectedPK;
                ievt.InitData();
                ievt.CurrentModule = RightInfo;
                ievt.ShowDoc();
                ievt.LoadDataPK(id, "view");              
                ievt.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(sRight);
            }
        }
    }

    public class ZBWJ2NewCommandEdit : ZBWJ2NewCommand
    {
        public override void Run()
        {
            // Here the owner is an edit form rather than a list. Its PK becomes the FK, and the
            // add right inherited from ZBWJ2NewCommand applies.
            IFormEdit view1 = Owner as IFormEdit;
            IFormEdit view2 = Instance as IFormEdit;
            if (view2 == null || view1 == null) { return; }
            string sRight = view2.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == sRight)
            {
                string id = NORTAVEL.SRV.CommonSrv.GetID();
                view2.FK = view1.PK;
                view2.InitData();
                view2.CurrentModule = RightInfo;
                view2.ShowDoc();
                view2.LoadDataPK(id, "view");
                view2.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(sRight);
            }


        }
    }
}
