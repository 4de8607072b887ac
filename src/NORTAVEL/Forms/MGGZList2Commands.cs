/*
 * Commands for a second MGGZ list, which searches v_mggz_backinfo and deletes rows from
 * mggz_listbackly. MGGZListALLCommands2 supplies its own static FormFindMGGZInfo2 and attaches
 * MGGZListViewcommand2 as its row command. The add and view commands each keep a static
 * FormEditMGGZList2, set its WorkMode on every run, and copy the list's FK and selected key into
 * it. The add command reuses the selected key as the new record's key. The remaining commands pass
 * the form in Data to its save, delete or retake method.
 */
using System;
using System.Windows.Forms;
using ICSharpCode.Core;
using WeifenLuo.WinFormsUI.Docking;

using Base.Forms;
using Base;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 履约保证金：未退的和已退的履约保证金列表
    /// </summary>
    public class MGGZListALLCommands2 : MGGZListALLCommands
    {
        /// <summary>
        /// Held in its own static field and reused until it is disposed, so every
        /// MGGZListALLCommands2 object shares one window.
        /// </summary>
        protected static FormFindMGGZInfo2 m_instance2 = null;

        protected override DockContent Instance
        {
            get
            {
                if (m_instance2 == null || m_instance2.IsDisposed)
                    m_instance2 = new FormFindMGGZInfo2();
                // Because as binds tighter than ==, this compares the cast result with null; a new
                // view command is attached only when the current one is not an
                // MGGZListViewcommand2.
                if (m_instance2.ViewCommand as MGGZListViewcommand2 == null)
                    m_instance2.ViewCommand = new MGGZListViewcommand2();
                // The menu path, the search name and a cleared AddWhereList are reapplied on each
                // access, so filters from an earlier open are dropped.
                m_instance2.GridMenuPath = "/Workbench/MainPopMenu/FindMGGZInfo2";
                m_instance2.AddWhereList.Clear();
                m_instance2.FindName = "v_mggz_backinfo";
                m_instance2.CommandId = GetType().FullName;
                return m_instance2;
            }
        }
    }

    public class MGGZListAddCommand2 : BaseFormRightDisplayCommand
    {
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
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditMGGZList2();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Runs only when Owner is a list, Instance is an edit form, and HasRight returns an empty
        /// string; otherwise nothing happens.
        /// </summary>
        public override void Run()
        {
            IListBase lstBase = Owner as IListBase;
            IFormEdit formedit = Instance as IFormEdit;
            if (formedit == null || lstBase == null) return;
            string sHasRightInfo = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == sHasRightInfo)
            {
                (formedit as IFormDoc).Owner = Owner as FormDoc;
                // The mode is set on the reused form each time, so it never keeps a value from an
                // earlier run.
                m_instance.WorkMode = AppWorkMode.add;
                // 退还记录以所退的保证金（所选未退行）的编号为编号，一笔保证金只退一次
                string selpk = (lstBase as IListSelect).SelectedPK;
                // For example, if the selected row's key is K, then PK and the key passed to
                // LoadDataPK are both K; no ID is drawn from CommonSrv.GetID.
                string sid = selpk;
                formedit.FK = lstBase.FK;

                formedit.PK = sid;//添加模式，设置各自PK同时作为主表的编号
                (formedit as IFormDoc).InitData();
                (formedit as IFormBase).CurrentModule = RightInfo;

                // AutoAddMode is set before LoadDataPK, which is called with the add mode name.
                m_instance.AutoAddMode = true;//设置自动添加模式
                formedit.LoadDataPK(sid, AppWorkMode.add.ToString());

                (formedit as IFormDoc).ShowDoc();
                (formedit as IFormBase).UpdateData();
            }
            else
            {
            }
        }

        /// <summary>
        /// Separate from MGGZListViewcommand2's field, so adding and viewing use different
        /// FormEditMGGZList2 objects.
        /// </summary>
        private static FormEditMGGZList2 m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "退还履约保证金", "2", "添加");
    }

    public class MGGZListDelCommand2 : BaseFormRightListDelCommand
    {
        protected override RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }

        /// <summary>
        /// Deletes the mggz_listbackly row whose Id matches. A null id becomes empty and single
        /// quotes are doubled; returns true only when at least one row was affected.
        /// </summary>
        protected override bool DoDelete(string id)
        {
            string sSql = string.Format("delete from {0} where Id = '{1}'", "mggz_listbackly", (id ?? string.Empty).Replace("'", "''"));
            int iCount = CommonSrv.ExecuteNonQuery(sSql);
            return iCount > 0;
        }

        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "删除用户", "删除", "删除");
    }

    public class MGGZListViewcommand2 : BaseFormRightDisplayCommand
    {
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
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditMGGZList2();
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase lstBase = Owner as IListBase;
            IFormEdit formedit = Instance as IFormEdit;
            if (formedit == null || lstBase == null) return;
            string sHasRightInfo = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == sHasRightInfo)
            {
                // View mode is set before Owner is assigned and the data is loaded, so the reused
                // form does not stay in a mode from an earlier run.
                m_instance.WorkMode = AppWorkMode.view;
                (formedit as IFormDoc).Owner = Owner as FormDoc;
                string selpk = (lstBase as IListSelect).SelectedPK;
                formedit.FK = lstBase.FK;

                (formedit as IFormDoc).InitData();
                (formedit as IFormBase).CurrentModule = RightInfo;

                // Loads the selected row's key unchanged; no ID is created in view mode.
                formedit.LoadDataPK(selpk, AppWorkMode.view.ToString());

                (formedit as IFormDoc).ShowDoc();
                (formedit as IFormBase).UpdateData();
            }
            else
            {
            }
        }

        private static FormEditMGGZList2 m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "权限管理_角色管理", "查看", "查看");
    }

    /// <summary>
    /// Data must hold a FormEditMGGZList2. Run returns at once when Data is null; otherwise it
    /// replaces Data with the save result.
    /// </summary>
    public class MGGZListDoSaveCommand2 : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZList2).DoSaveCommand();
        }
    }
    public class MGGZListTemporarilySave2 : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZList2).TemporarilySaveCommand();
        }
    }
    /// <summary>
    /// The delete action calls the form's DoDeleteCommand and stores its result in Data.
    /// </summary>
    public class MGGZListDoDeleteCommand2 : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZList2).DoDeleteCommand();
        }
    }

    public class MGGZListDoTakeCommand2 : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            // Casts to the base type FormEditExBase, so any derived edit form can be retaken
            // through this command.
            Data = (Data as FormEditExBase).DoRetakeCommand();
        }
    }
}
