/*
 * Commands that check a user right and then open or act on docked forms, for one module's records
 * and for penalty approvals. The display commands keep their form in a static field that is
 * rebuilt only when it is null or disposed. Their overridden Run methods ask that form whether the
 * user holds the command's right. On an empty answer, Run sets some of the form's owner, keys,
 * mode and module, then initializes it, shows it, loads a record by key and calls UpdateData. The
 * three LZCommand subclasses take a FormEditYdkbsj from Data, call one of its save or delete
 * methods and store the result back in Data.
 */
using System.Windows.Forms; 
using LZDAO;
using JALNENIA;
using Base;
using Base.Forms;
using NORTAVEL.Forms;
using LZ.WorkFlow;
using NORTAVEL.SRV;
using LZTools.DataConvert;
using NORTAVEL;
namespace NORTAVEL.Forms {
    using Base;
    using Base.Forms;
    using JALNENIA;
    using WeifenLuo.WinFormsUI.Docking;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Opens the selected row of the owning list in the shared edit form, in query mode.
    /// </summary>
    public class YdkbsjViewCommand : Base.Forms.BaseFormRightDisplayCommand {
        
        /// <summary>
        /// 模块权限信息
        /// </summary>
        private static BaseRightInfo rightInfo = new BaseRightInfo("招投标管理_预定开标时间", "查看招标文件", "1", "查看");
        /// <summary>
        /// This field is static, and the New and NewEdit subclasses do not override Instance, so
        /// all three commands drive this one form object: running New while a view is open reloads
        /// the same window.
        /// </summary>
        private static FormEditYdkbsj m_instance = null;
        protected override RightInfo RightInfo {
            get {
                return YdkbsjViewCommand.rightInfo;
            }
        }
        protected override DockContent Instance {
            get {
                // The form is rebuilt only when missing or disposed, so an open form is reused as
                // it stands.
                if ((YdkbsjViewCommand.m_instance == null) || YdkbsjViewCommand.m_instance.IsDisposed) {
                    YdkbsjViewCommand.m_instance = new FormEditYdkbsj();
                }
                return YdkbsjViewCommand.m_instance;
            }
        }
        
        public override void Run() {
            // Both casts must succeed; if the owner is not a list, or Instance is not an edit
            // form, the command returns without any message.
            IListBase ilist = (this.Owner as IListBase);
            IFormEdit f = (this.Instance as IFormEdit);
            if ((f == null) 
                        || (ilist == null)) {
                return;
            }
            // An empty string means the right is granted; any other value is the text shown to the
            // user.
            string hasRight = f.RightInfo.HasRight(this.RightInfo.ModuleCode, this.RightInfo.ModuleName);
            if (hasRight == "") {
                string pk = ilist.SelectedPK;
                f.Owner = (this.Owner as FormDoc);
                // m_instance is the form just returned by Instance, so it is not null here.
                m_instance.WorkMode = AppWorkMode.query;
                // The form's FK is the list's own parent key, while the selected row's key is
                // loaded below as the PK.
                m_instance.FK = ilist.FK;
                f.InitData();
                f.CurrentModule = this.RightInfo;
                f.ShowDoc();
                f.LoadDataPK(pk, "view");
                f.UpdateData();
            }
            else {
                UCGUIHelper.MessageToUserError(hasRight);
            }
        }
    }

    /// <summary>
    /// Creates a record under the selected list row: CommonSrv.GetID supplies a new key, and the
    /// selected row's key becomes the FK.
    /// </summary>
    public class YdkbsjNewCommand : YdkbsjViewCommand {
        
        /// <summary>
        /// 模块权限信息
        /// </summary>
        private static BaseRightInfo rightInfo = new BaseRightInfo("招投标管理_预定开标时间", "新增招标文件", "2", "添加");
        
        protected override RightInfo RightInfo {
            get {
                return YdkbsjNewCommand.rightInfo;
            }
        }
        
        public override void Run() {
            IListBase ilist = (this.Owner as IListBase);
            IFormEdit f = (this.Instance as IFormEdit);
            if ((f == null) 
                        || (ilist == null)) {
                return;
            }
            string hasRight = f.RightInfo.HasRight(this.RightInfo.ModuleCode, this.RightInfo.ModuleName);
            if (hasRight == "") {
                string pk = CommonSrv.GetID();
                f.FK = ilist.SelectedPK;
                f.InitData();
                f.CurrentModule = this.RightInfo;
                f.ShowDoc();
                f.LoadDataPK(pk, "view");
                f.UpdateData();
            }
            else {
                UCGUIHelper.MessageToUserError(hasRight);
            }
        }
    }

    /// <summary>
    /// Works like New but starts from an open edit form rather than a list, so the variable named
    /// ilist holds an IFormEdit, and that form's PK becomes the new record's FK.
    /// </summary>
    public class YdkbsjNewCommandEdit : YdkbsjNewCommand {
        
        public override void Run() {
            IFormEdit ilist = (this.Owner as IFormEdit);
            IFormEdit f = (this.Instance as IFormEdit);
            if ((f == null) 
                        || (ilist == null)) {
                return;
            }
            string hasRight = f.RightInfo.HasRight(this.RightInfo.ModuleCode, this.RightInfo.ModuleName);
            if (hasRight == "") {
                string pk = CommonSrv.GetID(); 
                f.FK = ilist.PK;
                f.InitData();
                f.CurrentModule = this.RightInfo;
                f.ShowDoc();
                f.LoadDataPK(pk, "view");
                f.UpdateData();
            }
            else {
                UCGUIHelper.MessageToUserError(hasRight);
            }
        }
    }

    public class YdkbsjListDelCommand : Base.Forms.BaseFormRightListDelCommand {
        
        /// <summary>
        /// 模块权限信息
        /// </summary>
        private static BaseRightInfo rightInfo = new BaseRightInfo("招投标管理_预定开标时间", "删除招标文件", "4","删除");
        
        protected override RightInfo RightInfo {
            get {
                return YdkbsjListDelCommand.rightInfo;
            }
        }
        
        /// <summary>
        /// 删除 ZBWJ 中的这一行（与 ZBWJ2ListDelCommand 相同）
        /// </summary>
        protected override bool DoDelete(string id) {
            // The id goes in as the @id parameter, with null mapped to an empty string. The method
            // returns true only when at least one row was deleted, so an id with no matching row
            // gives false.
            return CommonSrv.ExecuteNonQuery("delete from ZBWJ where Id = @id", new LZTools.Dal.Pair[] { new LZTools.Dal.Pair("@id", id ?? "") }) > 0;
        }
    }
    
    /// <summary>
    /// Command to Save
    /// </summary>
    public class YdkbsjDoSaveCommand : LZCommand {
        
        public override void Run() {
            if (this.Data == null) {
                return;
            }
            // Data must be a FormEditYdkbsj. Any other non-null object makes the as-cast null and
            // the call throws. The save result replaces the form in Data for the caller to read.
            this.Data = (this.Data as FormEditYdkbsj).DoSaveCommand();
        }
    }

    /// <summary>
    /// command to temporarily save
    /// </summary>
    public class YdkbsjTemporarilySave : LZCommand
    {

        public override void Run()
        {
            if (this.Data == null)
            {
                return;
            }
            // Follows the same Data contract as the save command and stores the temporary-save
            // result.
            this.Data = (this.Data as FormEditYdkbsj).TemporarilySaveCommand();
        }
    }


    /// <summary>
    /// Command to Delete
    /// </summary>
    public class YdkbsjDoDeleteCommand : LZCommand {
        
        public override void Run() {
            if (this.Data == null) {
                return;
            }
            // Follows the same Data contract as the save command and stores the delete result.
            this.Data = (this.Data as FormEditYdkbsj).DoDeleteCommand();
        }
    }

    #region 处罚审批
    public class CFSPAllCommand : Base.Forms.BaseFormRightDisplayCommand
    {

        /// <summary>
        /// 模块权限信息
        /// </summary>
        private static BaseRightInfo rightInfo = new BaseRightInfo("招投标管理_处罚审批", "处罚审批", "查看", "查看");
        /// <summary>
        /// Protected and static, so subclasses share this one search form.
        /// </summary>
        protected static FormFindCFSP m_instance = null;
        protected override RightInfo RightInfo
        {
            get
            {
                return CFSPAllCommand.rightInfo;
            }
        }
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindCFSP();

                // These four settings are reapplied on every read of Instance, so a reused form is
                // reset each time. CommandId takes the runtime type's full name, so a subclass
                // stamps its own.
                m_instance.ContentMenuPath = "/Workbench/MainPopMenu/AddCFSP";
                m_instance.AddWhere = "";
                m_instance.FindName = "CFSP";
                m_instance.CommandId = this.GetType().FullName;

                return m_instance;
            }
        }
    }
    #endregion
    #region 处罚审批->>新增
    public class CFSPAddCommand : Base.Forms.BaseFormRightDisplayCommand
    {

        /// <summary>
        /// 模块权限信息
        /// </summary>
        private static BaseRightInfo rightInfo = new BaseRightInfo("招投标管理_处罚审批", "添加处罚审批", "查看", "查看");
        /// <summary>
        /// 定义窗口实例
        /// </summary>
        private static FormEditCFSP m_instance = null;
        protected override RightInfo RightInfo
        {
            get
            {
                return CFSPAddCommand.rightInfo;
            }
        }
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                {
                    m_instance = new FormEditCFSP();//实例化
                }
                return m_instance;
            }
        }

        public override void Run()
        {
            IListBase ilist = (this.Owner as IListBase);
            IFormEdit f = (this.Instance as IFormEdit);
            if ((f == null)
                        || (ilist == null))
            {
                return;
            }
            string hasRight = f.RightInfo.HasRight(this.RightInfo.ModuleCode, this.RightInfo.ModuleName);
            if (hasRight == "")
            {
                f.Owner = (this.Owner as FormDoc);
                // Unlike the Ydkbsj commands, this sets create mode with AutoAddMode on and loads
                // an empty key before ShowDoc; when the right is missing, nothing is shown.
                m_instance.WorkMode = AppWorkMode.create;
                string pk = ilist.SelectedPK;
                f.FK = ilist.FK;
                f.InitData();
                f.CurrentModule = this.RightInfo;
                m_instance.AutoAddMode = true;
                f.LoadDataPK("", "view");
                f.ShowDoc();
                f.UpdateData();
            }
            else
            {
            }
        }
    }
    #endregion

}
