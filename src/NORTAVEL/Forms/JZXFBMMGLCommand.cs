/*
 * Provides the JZXFBMMGL commands, shaped like the Flow ones. List commands open one shared
 * FormFindJZXFBMMGL, filtered by State or not, and view and new commands open one shared
 * FormEditJZXFBMMGL after a right check. A delete command removes JZXFBMMGL rows, and the Do
 * commands pass save, delete and audit on to the edit form. New records get a fresh id from
 * CommonSrv.GetID and a parent key (FK) taken from the selected list row or from an owning edit
 * form's PK. The Do commands read the form from Owner, not Data.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.Core;
using NORTAVEL.SRV;
using BL.Model;

namespace NORTAVEL.Forms
{
    public class JZXFBMMGLAllCommand : Base.Forms.BaseFormRightDisplayCommand
    {
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        /// <summary>
        /// 单实例
        /// </summary>
        protected static NORTAVEL.Forms.FormFindJZXFBMMGL m_instance = null;
        /// <summary>
        /// 页面实例
        /// </summary>
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                // Builds the form again when it was never built or has been disposed; otherwise
                // the same window is reused.
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new NORTAVEL.Forms.FormFindJZXFBMMGL();

                }
                if (m_instance.ViewCommand as JZXFBMMGLViewCommand == null)
                {
                    m_instance.ViewCommand = new JZXFBMMGLViewCommand();
                }

                // Clears the filters before the subclasses add State "0" or "1", so switching
                // between list commands never stacks filters.
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/AddJZXFBGL";
                // FindName is set on every call, along with the menu path and CommandId, because
                // all three list commands share this one form.
                m_instance.FindName = "JZXFBMMGL";
                m_instance.CommandId = this.GetType().FullName;
                return m_instance;
            }
        }
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("招投标管理_竞争性发包用户管理", "查询竞争性发包密码管理（或人员管理）", "查看", "查看");
    }

    public class JZXFBMMGLWshCommand : JZXFBMMGLAllCommand
    {

        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                // Takes the cleared, rewired form from the base getter and then adds the State "0"
                // filter; the static write is shared by every list command.
                m_instance = base.Instance as NORTAVEL.Forms.FormFindJZXFBMMGL;
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", "0"));
                return m_instance;
            }
        }
    }
    public class JZXFBMMGLYshCommand : JZXFBMMGLAllCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                m_instance = base.Instance as NORTAVEL.Forms.FormFindJZXFBMMGL;
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", "1"));
                return m_instance;
            }
        }

    }

    public class JZXFBMMGLViewCommand : Base.Forms.BaseFormRightDisplayCommand
    {
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        /// <summary>
        /// Shared by the view, new and new-from-edit commands, so they all drive one edit window.
        /// </summary>
        protected static NORTAVEL.Forms.FormEditJZXFBMMGL m_instance = null;
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new NORTAVEL.Forms.FormEditJZXFBMMGL();
                }
                return m_instance;
            }
        }
        public override void Run()
        {
            Base.IListBase query = this.Owner as Base.IListBase;
            Base.IFormEdit formEdit = this.Instance as Base.IFormEdit;
            if (formEdit == null || query == null) return;
            string msg = formEdit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == msg)
            {
                string id = query.SelectedPK;
                formEdit.Owner = this.Owner as Base.Forms.FormDoc;
                // Unlike FlowViewCommand, this sets View mode on the shared form before InitData
                // rather than after ShowDoc.
                m_instance.WorkMode = JALNENIA.AppWorkMode.View;
                formEdit.InitData();
                formEdit.CurrentModule = RightInfo;

                formEdit.ShowDoc();
                formEdit.LoadDataPK(id);
                formEdit.UpdateData();

            }
            else
            {
                UCGUIHelper.MessageToUserError(msg);
            }

        }

        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("招投标管理_竞争性发包用户管理", "查看竞争性发包密码管理（或人员管理）", "查看", "查看");
    }
    public class JZXFBMMGLNewCommand : JZXFBMMGLViewCommand
    {
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        public override void Run()
        {
            Base.IListBase query = this.Owner as Base.IListBase;
            Base.IFormEdit formEdit = this.Instance as Base.IFormEdit;
            if (formEdit == null || query == null) return;
            string msg = formEdit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == msg)
            {
                formEdit.Owner = this.Owner as Base.Forms.FormDoc;
                // Add mode is set on the shared form through the static field, which this.Instance
                // has just filled.
                JZXFBMMGLViewCommand.m_instance.WorkMode = JALNENIA.AppWorkMode.Add;
                // A new key is generated for each run, and the selected list row becomes the
                // parent key.
                string id = NORTAVEL.SRV.CommonSrv.GetID();
                formEdit.FK = query.SelectedPK;
                formEdit.InitData();
                formEdit.CurrentModule = RightInfo;

                formEdit.ShowDoc();
                // The fresh id is loaded with the "Add" flag only after the form is initialised
                // and shown.
                formEdit.LoadDataPK(id, "Add");
                formEdit.UpdateData();

            }
            else
            {
                UCGUIHelper.MessageToUserError(msg);
            }
        }
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("招投标管理_竞争性发包用户管理", "新增竞争性发包密码管理（或人员管理）", "添加", "添加");
    }


    /// <summary>
    /// Works like the new command, but its owner is an edit form instead of a list. The parent key
    /// comes from that form's PK.
    /// </summary>
    public class JZXFBMMGLNewCommandEdit : JZXFBMMGLNewCommand
    {
        /// <summary>
        /// Mirrors JZXFBMMGLNewCommand, but both the owner and the target must be IFormEdit; if
        /// either cast fails, it returns without a message.
        /// </summary>
        public override void Run()
        {
            Base.IFormEdit query = this.Owner as Base.IFormEdit;
            Base.IFormEdit formEdit = this.Instance as Base.IFormEdit;
            if (formEdit == null || query == null) return;
            string msg = formEdit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == msg)
            {
                formEdit.Owner = this.Owner as Base.Forms.FormDoc;
                JZXFBMMGLViewCommand.m_instance.WorkMode = JALNENIA.AppWorkMode.Add;
                string id = NORTAVEL.SRV.CommonSrv.GetID();
                // The parent key is the owning form's PK, so the new record hangs off the record
                // open in that form.
                formEdit.FK = query.PK;
                formEdit.InitData();
                formEdit.CurrentModule = RightInfo;

                formEdit.ShowDoc();
                formEdit.LoadDataPK(id, "Add");
                formEdit.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(msg);
            }
        }
    }
    public class JZXFBMMGLListDelCommand : Base.Forms.BaseFormRightListDelCommand
    {
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        /// <summary>
        /// Deletes the JZXFBMMGL row with this Id, after the same null-to-empty and quote doubling
        /// as the Flow delete. Success means more than zero rows affected.
        /// </summary>
        protected override bool DoDelete(string id)
        {
            string sql = string.Format(@"delete from {0} where Id = '{1}'", "JZXFBMMGL", (id ?? "").Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(sql);
            int ret = SRV.CommonSrv.ExecuteNonQuery(sqls);
            return ret > 0;
        }
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("招投标管理_竞争性发包用户管理", "删除竞争性发包密码管理（或人员管理）", "删除", "删除");
    }

    public class JZXFBMMGLDoSaveCommand : AbstractCommand
    {
        /// <summary>
        /// Reads the edit form from Owner and calls its save method. The delete and audit commands
        /// below follow the same pattern.
        /// </summary>
        public override void Run()
        {
            if (Owner == null) return;
            FormEditJZXFBMMGL temp = Owner as FormEditJZXFBMMGL;
            temp.DoSaveCommand();
        }
    }

    public class JZXFBMMGLDoDeleteCommand : AbstractCommand
    {
        public override void Run()
        {
            if (Owner == null) return;
            FormEditJZXFBMMGL temp = Owner as FormEditJZXFBMMGL;
            temp.DoDeleteCommand();
        }
    }

    public class JZXFBMMGLDoAuditCommand : AbstractCommand
    {
        public override void Run()
        {
            if (Owner == null) return;
            FormEditJZXFBMMGL temp = Owner as FormEditJZXFBMMGL;
            temp.DoAuditCommand();
        }
    }
}
