/*
 * Commands that open, add, view, delete and act on MGGZ records from a search list and its edit or
 * audit forms. The list command keeps one shared FromFindMGGZ that searches MGGZ and attaches
 * MGGZViewcommand as its row command. The add and view commands each keep their own static
 * FormEditMGGZ, reused until it is disposed. Each checks rights, copies the list's FK and selected
 * key into the form, then loads and shows it. The remaining commands pass the form held in Data to
 * its save, delete, retake or audit method and store the result back in Data.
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
    public class MGGZALLCommands : BaseFormRightDisplayCommand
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
                // The form is recreated only after it has been disposed; otherwise the same window
                // is reused on every access.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FromFindMGGZ();
                // A view command is attached only when the current one is not an MGGZViewcommand,
                // so a reused form keeps the one it already has.
                if ((m_instance.ViewCommand as MGGZViewcommand) == null)
                    m_instance.ViewCommand = new MGGZViewcommand();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/FindMGGZ";
                // The search settings are reapplied on every access, and AddWhereList is emptied
                // each time, so filters added by an earlier open do not carry over.
                m_instance.AddWhereList.Clear();
                m_instance.FindName = "MGGZ";
                // GetType() returns the runtime type, so a derived command stores its own full
                // name here rather than this class's name.
                m_instance.CommandId =  this.GetType().FullName;
                return m_instance;

             
            }
        }
        /// <summary>
        /// Static, so every MGGZALLCommands object shares this one list form.
        /// </summary>
        protected static FromFindMGGZ m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "安监备案_专项方案", "查看", "查看");
    }
    public class MGGZAddCommand : BaseFormRightDisplayCommand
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
                    m_instance = new FormEditMGGZ();
                }
                return m_instance;
            }
        }

        /// <summary>
        /// Proceeds only when Owner is an IListBase, Instance is an IFormEdit, and HasRight returns
        /// an empty string; any other result falls through to the empty else and does nothing.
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
                // A fresh ID from CommonSrv.GetID becomes the new record's key, whereas
                // MGGZListAddCommand2 reuses the selected row's key.
                string sid = CommonSrv.GetID();
                string selpk = (lstBase as IListSelect).SelectedPK;
                formedit.FK = lstBase.FK;
                // 新登记的保证金取所选保证金的中标信息（UCEditMGGZ.AddInit 读其外键 "True|编号"）
                ((UCEditBase)m_instance.FirstEdit).FK = "True|" + selpk;

                // FK and PK are assigned before InitData and LoadDataPK run, so both calls see the
                // new values.
                formedit.PK = sid;//添加模式，设置各自PK同时作为主表的编号
                (formedit as IFormDoc).InitData();
                (formedit as IFormBase).CurrentModule = RightInfo;

                // AutoAddMode is set before LoadDataPK, which receives the add mode name and the
                // same new ID that was assigned to PK.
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
        /// Separate from MGGZViewcommand's field, so the add form and the view form are distinct
        /// FormEditMGGZ objects.
        /// </summary>
        private static FormEditMGGZ m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "添加民工工资", "2", "添加");
    }

    public class MGGZDelCommand : BaseFormRightListDelCommand
    {
        protected override RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }

        /// <summary>
        /// Deletes the MGGZ row whose Id matches. A null id becomes empty, and single quotes are
        /// doubled, so a'b is sent as 'a''b'. Returns true only when at least one row was affected.
        /// </summary>
        protected override bool DoDelete(string id)
        {
            string sSql = string.Format("delete from {0} where Id = '{1}'","MGGZ", (id ?? string.Empty).Replace("'", "''"));
            int iCount = CommonSrv.ExecuteNonQuery(sSql);
            return iCount > 0;
        }

        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "删除用户", "删除", "删除");
    }

    public class MGGZViewcommand : BaseFormRightDisplayCommand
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
                    m_instance = new FormEditMGGZ();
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
                
                (formedit as IFormDoc).Owner = Owner as FormDoc;
                // View mode loads the selected row's key directly, so no new ID is generated and
                // no FK is set on the first edit control.
                string selpk = (lstBase as IListSelect).SelectedPK;
                formedit.FK = lstBase.FK;

                (formedit as IFormDoc).InitData();
                (formedit as IFormBase).CurrentModule = RightInfo;

                formedit.LoadDataPK(selpk, AppWorkMode.view.ToString());

                (formedit as IFormDoc).ShowDoc();
                (formedit as IFormBase).UpdateData();
            }
            else
            {
            }
        }

        private static FormEditMGGZ m_instance = null;
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "权限管理_角色管理", "查看", "查看");
    }

    /// <summary>
    /// Data must hold a FormEditMGGZ. Run returns at once when Data is null; otherwise it replaces
    /// Data with the save result.
    /// </summary>
    public class MGGZDoSaveCommand : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZ).DoSaveCommand();
        }
    }
    public class MGGZTemporarilySave : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZ).TemporarilySaveCommand();
        }
    }
    public class MGGZDoDeleteCommand : LZCommand
    {
        /// <summary>
        /// Returns the number of rows deleted from tableName whose id matches. The id gets the same
        /// quote doubling as DoDelete, while tableName is inserted as given.
        /// </summary>
        public static int Beforedelete(string tableName, string id)
        {
            return CommonSrv.ExecuteNonQuery("delete " + tableName + " where id = '" + (id ?? string.Empty).Replace("'", "''") + "'");
                

        }
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZ).DoDeleteCommand();
        }
    }

    public class MGGZDoTakeCommand : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            // Casts to the base type FormEditExBase, so any form derived from it can be retaken
            // through this command.
            Data = (Data as FormEditExBase).DoRetakeCommand();
        }
    }
    /// <summary>
    /// The audit commands below follow the same pattern, but against a FormAuditMGGZ held in Data.
    /// </summary>
    public class MGGZDoAuditSaveCommand : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormAuditMGGZ).DoSaveCommand();
        }
    }
    public class MGGZDoAutitTemporarilySave : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormAuditMGGZ).TemporarilySaveCommand();
        }
    }
    public class MGGZDoAuditRetakeCommand : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormAuditMGGZ).DoRetakeCommand();
        }
    }

    public class MGGZDoBackAuditCommand : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            // The back-audit command calls the audit form's DoDeleteCommand.
            Data = (Data as FormAuditMGGZ).DoDeleteCommand();
        }
    }
    public class MGGZDoAuditCommand : LZCommand
    {
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormAuditMGGZ).DoAuditCommand();
        }
    }
}
