/*
 * Defines the commands behind the MGGZ list and its edit windows: a list window, add, view and
 * delete commands, small toolbar commands that forward to an edit form's own methods, and a second
 * edit form that stores a refund record. The list command sets up a shared FormFindMGGZInfo and
 * attaches an MGGZListViewcommand as its view command. The add and view commands read the selected
 * key from the owning list and load it into a reused FormEditMGGZList in "add" or "view" mode.
 * Each command keeps its form in a static field and recreates it only when it is null or disposed,
 * so repeated runs reuse one window. FormEditMGGZList2's DoSave rejects a second refund for the
 * same id and any amount above the paid total before it inserts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Base;
using Base.Forms;
using ICSharpCode.Core;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
    public class MGGZListALLCommands : BaseFormRightDisplayCommand
    {
        #region IDoCommand Members

        /// <summary>
        /// Static, so every MGGZListALLCommands object hands out the same window until that window
        /// is disposed.
        /// </summary>
        protected static FormFindMGGZInfo m_instance = null;
         private static Base.RightInfo rightInfo = new BaseRightInfo( "招投标管理_民工工资", "安监备案_专项方案", "查看", "查看");
        protected override Base.RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }

        /// <summary>
        /// Runs on every access, not only on creation, so a reused window gets its menu path, query
        /// source and command id set again.
        /// </summary>
        protected override DockContent Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new FormFindMGGZInfo();
                // The view command is replaced only when it is not already an MGGZListViewcommand,
                // so a reused window keeps its existing one.
                if (m_instance.ViewCommand as MGGZListViewcommand == null)
                    m_instance.ViewCommand = new MGGZListViewcommand();
                m_instance.GridMenuPath = "/Workbench/MainPopMenu/FindMGGZInfo";
                // Clearing here stops extra conditions added during an earlier use of the shared
                // window from filtering the next listing.
                m_instance.AddWhereList.Clear();
                m_instance.FindName = "v_mggz_backinfo";
                m_instance.CommandId = GetType().FullName;
                return m_instance;
            }
        }


        #endregion

    }

    public class MGGZListAddCommand : BaseFormRightDisplayCommand
    {
        #region IDoCommand Members

        private static FormEditMGGZList m_instance = null;
        private static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "退还民工工资保证金", "2", "添加");
        protected override Base.RightInfo RightInfo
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
                    m_instance = new FormEditMGGZList();
                return m_instance;
            }
        }
        /// <summary>
        /// Does nothing unless Owner is an IListBase and Instance is an IFormEdit; the body runs
        /// only when HasRight returns an empty string, and any other message is dropped without
        /// being shown.
        /// </summary>
        public override void Run()
        {
            Base.IListBase list = Owner as Base.IListBase;
            Base.IFormEdit form = Instance as Base.IFormEdit;
            if (form == null || list == null) return;
            string msg = form.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if (msg == "")
            {
                form.Owner = Owner as Base.Forms.FormDoc;
                m_instance.WorkMode = JALNENIA.AppWorkMode.单一工作模式;
                // 退还记录以所退的保证金（所选未退行）的编号为编号，一笔保证金只退一次
                string fk = list.SelectedPK;
                // The selected key serves as both the form's PK and the key passed to LoadDataPK
                // below.
                string id = fk;
                form.FK = list.FK;
                form.PK = id;
                form.InitData();
                form.CurrentModule = RightInfo;
                // Set before LoadDataPK(id, "add") so the form is already in auto-add mode when
                // the selected row is loaded.
                m_instance.AutoAddMode = true;
                form.LoadDataPK(id, "add");
                form.ShowDoc();
                form.UpdateData();

            }
        }
        #endregion

    }

    public class MGGZListDelCommand : BaseFormRightListDelCommand
    {
        #region IDoCommand Members

        private static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "删除用户", "删除", "删除");

        protected override Base.RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override bool DoDelete(string id)
        {
            // EscapeSql doubles single quotes, so an id O'1 becomes the literal 'O''1'; the method
            // returns true only when at least one row was removed.
            string sql = string.Format("delete from {0} where Id = '{1}'", "mggz_listback", EscapeSql(id));

            int r = NORTAVEL.SRV.CommonSrv.ExecuteNonQuery(sql);
            return r > 0;
        }

        private static string EscapeSql(string value)
        {
            // A null value stays null, and string.Format renders null as an empty string, so the
            // WHERE clause becomes Id = ''.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
    }

    public class MGGZListViewcommand : BaseFormRightDisplayCommand
    {
        #region IDoCommand Members

        private static FormEditMGGZList m_instance = null;
        private static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_民工工资", "权限管理_角色管理", "查看", "查看");
        protected override Base.RightInfo RightInfo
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
                    m_instance = new FormEditMGGZList();
                return m_instance;
            }
        }

        /// <summary>
        /// Same guard and right check as the add command, but PK and AutoAddMode are left unset and
        /// the selected key is loaded in "view" mode.
        /// </summary>
        public override void Run()
        {
            Base.IListBase list = Owner as Base.IListBase;
            Base.IFormEdit form = Instance as Base.IFormEdit;
            if (form == null || list == null) return;
            string msg = form.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if (msg == "")
            {
                m_instance.WorkMode = JALNENIA.AppWorkMode.单一工作模式;
                form.Owner = Owner as Base.Forms.FormDoc;
                string fk = list.SelectedPK;
                form.FK = list.FK;
                // InitData runs before LoadDataPK, matching the order used by the add command.
                form.InitData();
                form.CurrentModule = RightInfo;
                form.LoadDataPK(fk, "view");
                form.ShowDoc();
                form.UpdateData();

            }
        }
        #endregion

    }

    #region 执行命令
    public class MGGZListDoSaveCommand : JALNENIA.LZCommand
    {
        public MGGZListDoSaveCommand()
        {
        }
        /// <summary>
        /// Data must hold a FormEditMGGZList; Run replaces Data with whatever DoSaveCommand
        /// returns, so the caller reads the result from Data.
        /// </summary>
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZList).DoSaveCommand();
        }
    }

    public class MGGZListTemporarilySave : JALNENIA.LZCommand
    {
        public MGGZListTemporarilySave()
        {
        }
        public override void Run()
        {
            if (Data == null) return;
            // Same pattern as the save command: Data goes in as the form and comes back as the
            // result of TemporarilySaveCommand.
            Data = (Data as FormEditMGGZList).TemporarilySaveCommand();
        }
    }

    public class MGGZListDoDeleteCommand : JALNENIA.LZCommand
    {
        public MGGZListDoDeleteCommand()
        {
        }
        public override void Run()
        {
            if (Data == null) return;
            Data = (Data as FormEditMGGZList).DoDeleteCommand();
        }
    }

    public class MGGZListDoTakeCommand : JALNENIA.LZCommand
    {
        public MGGZListDoTakeCommand()
        {
        }
        public override void Run()
        {
            if (Data == null) return;
            // Unlike its siblings, this cast accepts any FormEditExBase, so it works with either
            // edit form.
            Data = (Data as Base.Forms.FormEditExBase).DoRetakeCommand();
        }
    }

    /// <summary>
    /// Edit form for a refund record: one embedded edit control supplies the data, and DoSave
    /// writes it to mggz_listbackly.
    /// </summary>
    public class FormEditMGGZList2 : Base.Forms.FormEditExBase
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 构造函数 和 析构函数
        public FormEditMGGZList2()
        {
            InitializeComponent();
            // Only this constructor sets the window text; the keyed constructor keeps the designer
            // text.
            this.Text = "退还履约保证金";
            // The edit control is registered with the base form's edit list.
            EditList.Add(ucEditMGGZList21);
        }
        public FormEditMGGZList2(string id)
        {
            InitializeComponent();
            EditList.Add(ucEditMGGZList21);
            // Presets the key so the later save uses it as the record id.
            FirstEdit.PK = id;

        }
        #endregion

        #region 公共属性和方法

        #endregion

        #region 私有属性和方法
        #region 保存实际业务数据

        protected override bool DoSave()
        {
            JALNENIA.IIdentifiedBase bid = ucEditMGGZList21.GetData() as JALNENIA.IIdentifiedBase;
            // The id is taken from FirstEdit.PK and overrides whatever id the control returned.
            bid.Id = FirstEdit.PK;
            // Any existing row with this id means the deposit was already refunded, so the save
            // stops before the amount check.
            string sqlc1 = string.Format(@"select * from mggz_listbackly where id='{0}'", EscapeSql(bid.Id));
            int count1 = NORTAVEL.SRV.CommonSrv.ExecuteQuery(sqlc1).Rows.Count;
            if (count1 != 0)
            {
                MessageBox.Show("该保证金已退还!");
                return false;
            }
            try
            {
                JALNENIA.DMN.MGGZList info = bid as JALNENIA.DMN.MGGZList;
                // The paid total is looked up by qybh and xmmc; when several rows match, only the
                // first is used.
                string sqlmaxly = "select lybzj from mggz_list where qybh='" + EscapeSql(info.Qybh) + "' and xmmc='" + EscapeSql(info.Xmmc) + "'";
                DataTable dtmaxLy = NORTAVEL.SRV.CommonSrv.ExecuteQuery(sqlmaxly);
                if (dtmaxLy.Rows.Count == 0)
                {
                    MessageBox.Show("mggz_list 信息错误！");
                    return false;
                }
                int mLybzj = 0;
                // A DBNull or non-numeric lybzj makes Convert throw, and the catch below turns
                // that into the form's Message.
                mLybzj = Convert.ToInt32(dtmaxLy.Rows[0]["lybzj"]);
                // Example: with 5000 paid, a refund of 6000 is rejected, while a refund of exactly
                // 5000 passes.
                if (info.Lybzj > mLybzj)
                {
                    MessageBox.Show("退还的保证金超过缴纳总额" + mLybzj + "");
                    return false;
                }
                // Text fields are quoted and escaped; Zbj and Lybzj are inserted as bare numbers,
                // and lydate is filled by the server's getdate().
                string sql = @"insert into mggz_listbackly(id, ggbh, bdbh, qybh, qymc, xmmc, zbj, lybzj, lydate) values ('" + EscapeSql(info.Id) + "','" + EscapeSql(info.Ggbh) + "','" + EscapeSql(info.Bdbh) + "','" + EscapeSql(info.Qybh) + "','" + EscapeSql(info.Qymc) + "','" + EscapeSql(info.Xmmc) + "'," + info.Zbj + "," + info.Lybzj + ",getdate())";
                int rows = NORTAVEL.SRV.CommonSrv.ExecuteNonQuery(sql);
                // On success the control is marked as holding no data and the toolbar returns to
                // its Add state.
                if (rows != 0)
                {
                    DialogResult = DialogResult.OK;
                    Message = "保存成功！";
                    ucEditMGGZList21.HasData = false;
                    ChangeToolbarStates(JALNENIA.LZDataAction.Add);


                    return true;
                }
                else
                {
                    Message = "保存失败！";

                    return false;
                }
            }
            catch (Exception ex)
            {
                // The "mggz-save" prefix tells a save exception apart from the plain failure
                // message above.
                Message = "mggz-save" + ex.Message;
                return false;
            }


        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
        /// <summary>
        /// 初始化逻辑数据
        /// </summary>
        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        protected override bool DoDelete()
        {
            // Deletion is handed entirely to the base form's IsDataAndDeleteDate.
            return IsDataAndDeleteDate();
        }
        /// <summary>
        /// 打印
        /// </summary>
        protected override void DoPrintClick()
        {

        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        
            this.ucEditMGGZList21 = new NORTAVEL.Forms.UCEditMGGZList2();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            // 
            // ucEditMGGZList21
            // 
            this.ucEditMGGZList21.Action = JALNENIA.LZDataAction.None;
            this.ucEditMGGZList21.FK = "";
            this.ucEditMGGZList21.HasData = false;
            this.ucEditMGGZList21.Location = new System.Drawing.Point(3, 65);
            this.ucEditMGGZList21.MessageId = null;
            this.ucEditMGGZList21.Name = "ucEditMGGZList21";
            this.ucEditMGGZList21.PK = "";
            this.ucEditMGGZList21.PKBindMode = false;
            this.ucEditMGGZList21.SAction = "Add";
            this.ucEditMGGZList21.Size = new System.Drawing.Size(595, 213);
            this.ucEditMGGZList21.State = "0";
            this.ucEditMGGZList21.TabIndex = 24;
            this.ucEditMGGZList21.UserType = null;
            // 
            // FormEditMGGZList2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 416);
            this.Controls.Add(this.ucEditMGGZList21);
            this.Name = "FormEditMGGZList2";
            this.TabText = "FormEditMGGZList2";
            this.Text = "FormEditMGGZList2";
            this.Title = "FormEditMGGZList2";
            this.ToolTipText = "FormEditMGGZList2";
            this.Controls.SetChildIndex(this.ucEditMGGZList21, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The only edit control on this form; both constructors add it to EditList.
        /// </summary>
        private UCEditMGGZList2 ucEditMGGZList21;

        #endregion

        #endregion
    }
    #endregion
}
