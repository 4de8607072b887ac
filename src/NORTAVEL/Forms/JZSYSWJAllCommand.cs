/*
 * Menu commands for finding, viewing, adding and deleting JZSFBYSWJ records, each tied to a
 * permission record built from fixed module and action names. The find commands share one static
 * FormFindJZSFBYSWJ. Every read of Instance recreates that form if it is disposed, clears its
 * filter list and resets its menu path, find name and command id; after that, two subclasses add a
 * State filter of "0" or "1". The view and add commands share one static FormEditJZSFBYSWJ. Once
 * the permission check returns an empty message, they drive it through FK, InitData,
 * CurrentModule, ShowDoc, LoadDataPK and UpdateData in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Base;
using NORTAVEL.SRV;
using LZ.Common;

using LZTools.Forms;
namespace NORTAVEL.Forms
{
    public class JZSFBYSWJAllCommand : Base.Forms.BaseFormRightDisplayCommand
     {
         /// <summary>
         /// Protected and static, so the All, Wsh and Ysh commands all show the same form, and
         /// whichever ran last decides its filters.
         /// </summary>
         protected static FormFindJZSFBYSWJ m_instance = null;
         private static RightInfo rightInfo = new BaseRightInfo("招投标管理_竞争性发包投标文件下载", "查询竞争性发包预审文件(投标文件)", "查看", "查看");
         protected override RightInfo RightInfo
         {
             get { return rightInfo; }
         }

         protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
         {
             get
             {
                 // A disposed form is replaced by a new one instead of being shown again.
                 if (m_instance == null || m_instance.IsDisposed)
                     m_instance = new FormFindJZSFBYSWJ();
                 // The view command is replaced only when it is missing or of another type, so a
                 // reused form keeps its existing JZSFBYSWJViewCommand.
                 if (!(m_instance.ViewCommand is JZSFBYSWJViewCommand))
                     m_instance.ViewCommand = new JZSFBYSWJViewCommand();
                 // Clearing here stops filters from piling up across runs; subclasses add theirs
                 // only after this base getter returns.
                 m_instance.AddWhereList.Clear();
                 m_instance.GridMenuPath = "/Workbench/MainPopMenu/JZSFBYSWJ";
                 m_instance.FindName = "JZSFBYSWJ";
                 m_instance.CommandId = this.GetType().FullName;
                 return m_instance;
             }
         }


     }
   public class JZSFBYSWJWshCommand : JZSFBYSWJAllCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                // Calling the base getter first resets the shared form, so State = "0" becomes the
                // only filter. For example, running this after JZSFBYSWJYshCommand replaces that
                // command's State = "1" filter.
                m_instance = base.Instance as FormFindJZSFBYSWJ;
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", ("0"), JALNENIA.FindEntityAction.Equals));
                
                return m_instance;
            }
        } 
    }
    public class JZSFBYSWJYshCommand : JZSFBYSWJAllCommand
    {
        protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindJZSFBYSWJ;
                // Same pattern as JZSFBYSWJWshCommand, with State = "1".
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", ("1"), JALNENIA.FindEntityAction.Equals));
                return m_instance;
            }
        }

    }
    public class JZSFBYSWJViewCommand : Base.Forms.BaseFormRightDisplayCommand
     {
         /// <summary>
         /// Private and static, but JZSFBYSWJNewCommand and JZSFBYSWJNewCommandEdit inherit this
         /// Instance getter, so viewing and adding open the same edit form.
         /// </summary>
         private static FormEditJZSFBYSWJ m_instance = null;

         private static RightInfo rightInfo = new BaseRightInfo("招投标管理_竞争性发包投标文件下载", "查看竞争性发包预审文件(投标文件)", "查看", "查看");
         protected override RightInfo RightInfo
         {
             get { return rightInfo; }
         }

         protected override WeifenLuo.WinFormsUI.Docking.DockContent Instance
         {
             get
             {
                 if (m_instance == null || m_instance.IsDisposed)
                 {
                     m_instance = new FormEditJZSFBYSWJ();
                 }
                 return m_instance;
             }
         }

         public override void Run()
         {
             // The owner must be a list form implementing IListBase; otherwise, or if the edit
             // form is not an IFormEdit, the command does nothing.
             IListBase GridData = this.Owner as IListBase;
             IFormEdit FormData = this.Instance as IFormEdit;
             if (FormData == null || GridData == null)
                 return;
             //判断用户是否添加了某模块的权限
             string op = FormData.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
             //用户添加即有权限继续
             if ("" == op)
             {
                 string id = GridData.SelectedPK;
                 //设置表格数据的主键值
                 FormData.FK = GridData.FK;
                 //文档对象的Owner
                 FormData.Owner = this.Owner as Base.Forms.FormDoc;
                 // WorkMode is set through the field, which is the same object as FormData because
                 // Instance returns m_instance.
                 m_instance.WorkMode = JALNENIA.AppWorkMode.New;
                 //初始化文档数据
                 FormData.InitData();
                 //设置编辑窗体模块权限信息
                 FormData.CurrentModule = this.RightInfo;
                 FormData.ShowDoc();
                 // The "view" operation string asks LoadDataPK for the existing record under the
                 // selected id.
                 FormData.LoadDataPK(id, "view");
                 //修改数据状态为UnChange，以便调用UpdateData后，在UpdateData中的TempToData()中不会被填充，保证数据不被修改
                 FormData.UpdateData();
             }
             else
             {
                 //该用户不具有opName中的模块权限
                 UCGUIHelper.MessageToUserError(op);
             }
         }
     }
   
    public class JZSFBYSWJNewCommand : JZSFBYSWJViewCommand
    {
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("招投标管理_竞争性发包投标文件下载", "新增竞争性发包预审文件(投标文件)", "添加", "添加");
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        /// <summary>
        /// 新增的时候需要在列表中新生成一条记录
        /// </summary>
        public override void Run()
        {
            // Unlike the view command, the new record's FK is the grid's selected key rather than
            // the grid's FK, and Owner and WorkMode are left as they are.
            IListBase GridData = this.Owner as IListBase;
            IFormEdit FormData = this.Instance as IFormEdit;
            if (FormData == null || GridData == null)
                return;
            //判断用户是否添加了某模块的权限
            string op = FormData.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            //用户添加即有权限继续
            if ("" == op)
            {
                //获取UUID
                string id = CommonSrv.GetID();
                //设置表格数据的主键值
                FormData.FK = GridData.SelectedPK;
                //初始化文档数据
                FormData.InitData();
                //设置编辑窗体模块权限信息
                FormData.CurrentModule = this.RightInfo;
                FormData.ShowDoc();
                // The fresh ID and the Add operation are passed to LoadDataPK, so the new record
                // is keyed by that ID.
                FormData.LoadDataPK(id, JALNENIA.OperateTypeDefiniens.Add);
                //修改数据状态为UnChange，以便调用UpdateData后，在UpdateData中的TempToData()中不会被填充，保证数据不被修改
                FormData.UpdateData();

            }
            else
            {
                //该用户不具有opName中的模块权限
                UCGUIHelper.MessageToUserError(op);
            }
        }
 
    }
    /// <summary>
    /// 从编辑界面下的新增竞争性发包
    /// </summary>
    public class JZSFBYSWJNewCommandEdit : JZSFBYSWJNewCommand
    {
 
        /// <summary>
        /// 新增的时候需要在列表中新生成一条记录
        /// </summary>
        public override void Run()
        {
            // Here the owner is another edit form, not a list, and the new record's FK becomes
            // that form's PK, linking the new record to the one being edited.
            IFormEdit FormData = this.Owner as IFormEdit;
            IFormEdit NewFormData = this.Instance as IFormEdit;
            if (FormData == null || NewFormData == null)
                return;
            //判断用户是否添加了某模块的权限
            string op = NewFormData.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            //用户添加即有权限继续
            if ("" == op)
            {
                //获取UUID
                string id = CommonSrv.GetID();
                //设置表格数据的主键值
                NewFormData.FK = FormData.PK;
                //初始化文档数据
                NewFormData.InitData();
                //设置编辑窗体模块权限信息
                NewFormData.CurrentModule = this.RightInfo;
                NewFormData.ShowDoc();
                NewFormData.LoadDataPK(id, JALNENIA.OperateTypeDefiniens.Add);
                //修改数据状态为UnChange，以便调用UpdateData后，在UpdateData中的TempToData()中不会被填充，保证数据不被修改
                NewFormData.UpdateData();

            }
            else
            {
                //该用户不具有opName中的模块权限
                UCGUIHelper.MessageToUserError(op);
            }
        }
    }
  
    public class JZSFBYSWJListDelCommand : Base.Forms.BaseFormRightListDelCommand
    {
        private static Base.RightInfo rightInfo = new Base.BaseRightInfo("招投标管理_竞争性发包投标文件下载", "删除竞争性发包预审文件(投标文件)", "删除", "删除");
        protected override Base.RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        /// <summary>
        /// wjbh is the row key taken from the list and is compared with the Id column.
        /// </summary>
        protected override bool DoDelete(string wjbh)
        {
            // The list row's file ID (its wjbh column) is quoted with ' doubled; a null ID becomes empty and matches no row.
            string sql = string.Format("delete from {0} where Id = '{1}'", "JZSFBYSWJ", (wjbh ?? string.Empty).Replace("'", "''"));
            List<string> lstsql = new List<string>();
            lstsql.Add(sql);
            // DoDelete reports success only when at least one row was removed, so an unknown Id
            // returns false.
            int count = CommonSrv.ExecuteNonQuery(lstsql);
            return count > 0;
        }

    }
}
