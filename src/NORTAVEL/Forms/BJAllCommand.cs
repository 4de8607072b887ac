/*
 * Provides the menu commands of the BJ module. The list commands share one static FromZBTB_BJ list
 * form, which is rebuilt once disposed and has its filter list cleared on each access, and two
 * subclasses then add a State filter of "0" or "1". The view, new and edit commands share one
 * static FormZBTB_BJ_Add form. Each runs a rights check, where an empty message means allowed,
 * then initialises the form, shows it, loads a record key in a mode and calls UpdateData. The
 * delete commands run one DELETE on table BJ through SRV.CommonSrv, and the save, delete and audit
 * commands forward to methods on the owning edit form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeifenLuo.WinFormsUI.Docking;
using Base;
using JALNENIA;
using Base.Forms;
using ICSharpCode.Core;
using NORTAVEL.ZBTB.BJ.Froms;
using System.Windows.Forms;
namespace NORTAVEL.Forms
{
    /// <summary>
    /// 全部
    /// </summary>
    public class BJAllCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Static and protected, so BJAllCommand, BJWshCommand and BJYshCommand all reuse this one
        /// list form until it is disposed.
        /// </summary>
        protected static NORTAVEL.ZBTB.BJ.Froms.FromZBTB_BJ m_instance = null;

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        private static RightInfo rightInfo =
                new BaseRightInfo("用户模块_列表权限", "查询报建", "1", "查看");

        protected override DockContent Instance
        {
            get
            {

                // A closed form is disposed, so the next access builds a new one instead of
                // returning a dead window.
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new NORTAVEL.ZBTB.BJ.Froms.FromZBTB_BJ();
                // Installs a BJViewCommand only when the form's current ViewCommand is not already
                // one, so an existing one is kept.
                if (m_instance.ViewCommand as BJViewCommand == null)
                    m_instance.ViewCommand = new BJViewCommand();
                // Clears the filters on every access because the form is shared. After
                // BJYshCommand has added State "1", opening BJAllCommand again shows every row
                // rather than only State "1".
                m_instance.AddWhereList.Clear();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/BJ";

                // GetType() gives the runtime type, so when BJWshCommand calls this getter the id
                // is that subclass's full name.
                m_instance.CommandId = GetType().FullName;

                return m_instance;
            }
        }
    }

    public class BJWshCommand : BJAllCommand
    {
        protected override DockContent Instance
        {
            get
            {

                // base.Instance has already cleared AddWhereList, so after this line the only
                // filter is State "0", whichever list command ran before.
                m_instance =base.Instance as NORTAVEL.ZBTB.BJ.Froms.FromZBTB_BJ;
                m_instance.AddWhereList.Add(new FindEntity("State", "0"));
                return m_instance;
            }
        }
    }

    public class BJYshCommand : BJAllCommand
    {
        protected override DockContent Instance
        {
            get
            {

                m_instance = base.Instance as NORTAVEL.ZBTB.BJ.Froms.FromZBTB_BJ;
                m_instance.AddWhereList.Add(new FindEntity("State", "1"));
                return m_instance;
            }
        }
    }

    /// <summary>
    /// 查看
    /// </summary>
    public class BJViewCommand : BaseFormRightDisplayCommand
    {
        /// <summary>
        /// Shared by BJViewCommand, BJNewCommand and BJNewCommandEdit, since none of them declares
        /// its own instance.
        /// </summary>
        protected static NORTAVEL.ZBTB.BJ.Froms.FormZBTB_BJ_Add m_instance = null;
        private static RightInfo rightInfo =
            new BaseRightInfo("用户模块_模块操作", "查看报建", "1", "查看");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new NORTAVEL.ZBTB.BJ.Froms.FormZBTB_BJ_Add();

                }
                return m_instance;
            }
        }

        public override void Run()
        {
            // The Owner must be a list. If it is not, or the form is not an IFormEdit, Run returns
            // without any message.
            IListBase list = Owner as IListBase;
            IFormEdit form = Instance as IFormEdit;
            if (form == null || list == null)
                return;

            // HasRight returns an error text. The empty string means the right is held, and any
            // other text is shown to the user at the else branch.
            string info = form.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == info)
            {
                string id = list.SelectedPK;
                form.Owner = Owner as FormDoc;
                // This is the same object as form, because Instance returns m_instance.
                m_instance.WorkMode = AppWorkMode.Show;
                form.InitData();
                form.CurrentModule = RightInfo;
                form.ShowDoc();

                // The selected key is passed without a check, unlike BJNewCommandEdit, which asks
                // the user to pick a row when the key is empty.
                form.LoadDataPK(id, "view");

                form.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(info);
            }
        }
    }

    /// <summary>
    /// 新增
    /// </summary>
    public class BJNewCommand : BJViewCommand
    {
        /// <summary>
        /// This hides the base class's static rightInfo. It makes the RightInfo override answer
        /// with the add right, code "2", and BJNewCommandEdit inherits it.
        /// </summary>
        private static RightInfo rightInfo =
            new BaseRightInfo("用户模块_模块操作", "新增报建", "2", "添加");

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        public override void Run()
        {
            IListBase list = Owner as IListBase;
            IFormEdit form = Instance as IFormEdit;

            // A list Owner is still required, although the new record does not use the selected
            // key.
            if (form == null || list == null)
                return;

            string info = form.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == info)
            {
                form.Owner = Owner as FormDoc;
                //打开新增页面
                m_instance.WorkMode = AppWorkMode.Show;
                // A fresh key from the service is loaded in "Add" mode, so the form opens for a
                // new record rather than an existing row.
                string id = SRV.CommonSrv.GetID();//生成新ID
                form.InitData();
                form.CurrentModule = RightInfo;
                form.ShowDoc();
                form.LoadDataPK(id, "Add");

                form.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(info);
            }
        }
    }

    /// <summary>
    /// This has no RightInfo of its own, so editing is checked against the inherited "新增报建" right
    /// and uses the shared add form.
    /// </summary>
    public class BJNewCommandEdit : BJNewCommand
    {
        public override void Run()
        {
            IListBase list = Owner as IListBase;
            IFormEdit form = Instance as IFormEdit;
            if (form == null || list == null)
                return;
            string info = form.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == info)
            {
                string id = list.SelectedPK;
                form.Owner = Owner as FormDoc;
                //打开修改页面
                m_instance.WorkMode = AppWorkMode.Show;

                // An empty key means no row is selected. In that case the user gets a prompt and
                // the form is not initialised or shown.
                if (id != "")
                {
                    form.InitData();
                    form.CurrentModule = RightInfo;
                    form.ShowDoc();
                    form.LoadDataPK(id, "view");

                    form.UpdateData();
                }
                else
                    UCGUIHelper.MessageToUser("请选择数据！");
            }
            else
            {
                UCGUIHelper.MessageToUserError(info);
            }
        }
    }

    /// <summary>
    /// 删除 一条
    /// </summary>
    public class BJListDelCommand : BaseFormRightListDelCommand
    {
        private static RightInfo rightInfo =
            new BaseRightInfo("用户模块_模块操作", "删除报建", "4", "删除");
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override bool DoDelete(string id)
        {
            // A null id becomes empty, and single quotes are doubled, so O'1 becomes 'O''1' inside
            // the statement.
            string sql_Del = string.Format("delete from {0} where Id = '{1}' ", "BJ", (id ?? "").Replace("'", "''"));

            List<string> sqllist =
               new List<string>();
            sqllist.Add(sql_Del);
            // The single statement is sent as a list, and the delete counts as done only when the
            // returned number is above zero.
            int result = SRV.CommonSrv.ExecuteNonQuery(sqllist);
            return result > 0;
        }
    }

    /// <summary>
    /// 删除该业务下所选的流程
    /// </summary>
    public class BJListDelByBJbhCommand : BaseFormRightListDelCommand
    {
        private static RightInfo rightInfo =
            new BaseRightInfo("用户模块_模块操作", "删除报建", "4", "删除");
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override bool DoDelete(string bjbh)
        {
            // This matches on the bjbh column, so every BJ row sharing that value is removed in
            // one statement.
            string sql_Del = string.Format("delete from {0} where bjbh = '{1}' ", "BJ", (bjbh ?? "").Replace("'", "''"));

            List<string> sqllist =
               new List<string>();
            sqllist.Add(sql_Del);
            int  result = SRV.CommonSrv.ExecuteNonQuery(sqllist);
            return result > 0;
        }
    }

    /// <summary>
    /// 保存
    /// </summary>
    public class BJDoSaveCommand : AbstractCommand
    {
        /// <summary>
        /// Forwards the save to the owning edit form, and does nothing when there is no Owner.
        /// </summary>
        public override void Run()
        {
            if (Owner == null)
                return;
            (Owner as FormZBTB_BJ_Add).DoSaveCommand();
        }
    }

    /// <summary>
    /// 删除 多条
    /// </summary>
    public class BJDoDeleteCommand : AbstractCommand
    {
        /// <summary>
        /// Forwards to the owning edit form's DoDeleteCommand, and does nothing when there is no
        /// Owner.
        /// </summary>
        public override void Run()
        {
            if (Owner == null)
                return;
            (Owner as FormZBTB_BJ_Add).DoDeleteCommand();
        }
    }

    /// <summary>
    /// 提审
    /// </summary>
    public class BJDoAuditCommand : AbstractCommand
    {
        /// <summary>
        /// Forwards the audit submission to the owning edit form, and does nothing when there is no
        /// Owner.
        /// </summary>
        public override void Run()
        {
            if (Owner == null)
                return;
            (Owner as FormZBTB_BJ_Add).DoAuditCommand();
        }
    }

}
