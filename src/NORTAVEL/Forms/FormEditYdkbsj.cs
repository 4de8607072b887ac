/*
 * Editing form for the 开标时间 record that hosts one UCEditYdkbsj panel and adds file uploads and
 * workflow-mode rules to the save, audit, delete and load steps of FormEditExBase. Saving uploads
 * the panel's file fields through BaseBLL.UploadFile first and writes any returned remote address
 * back into the field. Only after that do the base save and then the panel's SaveUploadFile run.
 * InitLogicData and LoadData take the record key (PK) and parent key (FK) from
 * BaseBLL.GetFlowinitDatePK. DoNewClick sets FK to a ggbh value and then calls LoadDataPK with a
 * fresh ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Base;
using Base.Forms;
using NORTAVEL.DMN;
using LZ.WorkFlow;
using JALNENIA.DMN;
using JALNENIA;
using LZTools.Forms;
using NORTAVEL.Forms.Controls;

namespace NORTAVEL.Forms
{
    public class FormEditYdkbsj : FormEditExBase
    {
        protected UCEditYdkbsj uCEditYdkbsj1;
        /// <summary>
        /// Holds the message id last passed to InitLogicData; it is empty until then.
        /// </summary>
        string MessageId = "";

        /// <summary>
        /// Nothing in this form assigns it, so it stays null and Dispose only passes on to
        /// base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public FormEditYdkbsj()
        {
            MessageId = "";
            components = null;
            InitializeComponent();

            EditList.Add(uCEditYdkbsj1);
            uCEditYdkbsj1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);

        }
        public FormEditYdkbsj(string id)
        {
           InitializeComponent();
           EditList.Add(uCEditYdkbsj1);
           uCEditYdkbsj1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
           // The id is assigned only after InitializeComponent has created the panel and the panel
           // has been added to EditList.
           this.FirstEdit.PK = id;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.uCEditYdkbsj1 = new NORTAVEL.Forms.Controls.UCEditYdkbsj();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            //
            // pnlBottom
            //
            this.pnlBottom.Size = new System.Drawing.Size(777, 44);
            // 
            // uCEditYdkbsj1
            // 
            this.uCEditYdkbsj1.Action = JALNENIA.LZDataAction.Add;
            this.uCEditYdkbsj1.AutoScroll = true;
            this.uCEditYdkbsj1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uCEditYdkbsj1.FK = "";
            this.uCEditYdkbsj1.HasData = false;
            this.uCEditYdkbsj1.Location = new System.Drawing.Point(0, 48);
            this.uCEditYdkbsj1.Name = "uCEditYdkbsj1";
            this.uCEditYdkbsj1.PK = "";
            this.uCEditYdkbsj1.PKBindMode = false;
            this.uCEditYdkbsj1.SAction = "Add";
            this.uCEditYdkbsj1.Size = new System.Drawing.Size(777, 645);
            this.uCEditYdkbsj1.State = "0";
            this.uCEditYdkbsj1.TabIndex = 21;
            // 
            // FormEditYdkbsj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(777, 747);
            this.Controls.Add(this.uCEditYdkbsj1);
            this.Name = "FormEditYdkbsj";
            this.TabText = "开标时间";
            this.Text = "开标时间";
            this.Title = "开标时间";
            this.ToolTipText = "开标时间";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.uCEditYdkbsj1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 单击保存按钮时 执行验证
        /// </summary>
        /// <returns></returns>
        protected override bool DoSave()
        {
            // Because of &&, UploadGclqdFile is tried only after UploadWJNRFile succeeds, and a
            // failure in either stops the save before base.DoSave runs.
            try
            {
                FormWait.StartWait();
                if (this.UploadWJNRFile() && this.UploadGclqdFile())
                {
                    // The wait box is closed before the base save; the finally block calls EndWait
                    // again on every path, including failed uploads and exceptions.
                    FormWait.EndWait();
                    uCEditYdkbsj1.btnGcqd.Enabled = true;
                    uCEditYdkbsj1.btnyswj.Enabled = true;
                    bool result = base.DoSave();
                    // SaveUploadFile runs only after a successful base save, and its result
                    // becomes the result of the whole save.
                    if (result)
                        result = this.uCEditYdkbsj1.SaveUploadFile();
                    return result;
                }
            }
            finally
            {
                FormWait.EndWait();
            }
            // Reached when either upload returns false.
            return false;
        }

        /// <summary>
        /// 上传文件内容
        /// </summary>
        /// <returns></returns>
        public bool UploadWJNRFile()
        {
            string localFile = this.uCEditYdkbsj1.ucWjdz.Text.Trim();
            // A value that is not a local file (BaseBLL.IsLocalFile), for example an address already
            // replaced by an earlier upload, is not uploaded.
            if (!NORTAVEL.DMN.BaseBLL.IsLocalFile(localFile)) //没有要上传的文件
            {
                return true;
            }
            try
            {
                string result = NORTAVEL.DMN.BaseBLL.UploadFile(localFile, "tbwj");//上传文件
                // A result containing "_" counts as success and leaves the field unchanged.
                // Otherwise a result containing "|" counts as success and the field gets the
                // result without its first character, e.g. "|abc/d.doc" becomes "abc/d.doc". Any
                // other result is stored in Message and the upload fails. "_" is tested first, so
                // a result with both characters never rewrites the field.
                if (result.LastIndexOf("_") != -1)
                {
                    return true;//成功上传
                }
                else if (result.LastIndexOf("|") != -1)
                {
                    this.uCEditYdkbsj1.ucWjdz.Text = result.Substring(1);//替换为远程地址
                    return true;//成功上传
                }
                else
                {
                    Message = result;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // An exception from the upload is shown as a warning, and the method then falls
                // through to return false.
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
            }
            return false;
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <returns></returns>
        public bool UploadGclqdFile()
        {
            // The text goes to UploadFile untrimmed and without the IsLocalFile check that
            // UploadWJNRFile makes; the result is handled the same way.
            string localFile = this.uCEditYdkbsj1.ucGclqd.Text;
            try
            {
                string result = NORTAVEL.DMN.BaseBLL.UploadFile(localFile, "tbwj");//上传文件
                if (result.LastIndexOf("_") != -1)
                {
                    return true;//成功上传
                }
                else if (result.LastIndexOf("|") != -1)
                {
                    this.uCEditYdkbsj1.ucGclqd.Text = result.Substring(1);//替换为远程地址
                    return true;//成功上传
                }
                else
                {
                    Message = result;
                    return false;
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
            }
            return false;
        }

        /// <summary>
        /// 上传('工程量清单电子版文档下载')图片
        /// </summary>
        /// <returns></returns>
        public bool UploadGclqdDyFile()
        {
            // Same upload and result handling as UploadGclqdFile, for the ucGclqdDy field; DoSave
            // does not call this method.
            string localFile = this.uCEditYdkbsj1.ucGclqdDy.Text;
            try
            {
                string result = NORTAVEL.DMN.BaseBLL.UploadFile(localFile, "tbwj");//上传文件
                if (result.LastIndexOf("_") != -1)
                {
                    return true;//成功上传
                }
                else if (result.LastIndexOf("|") != -1)
                {
                    this.uCEditYdkbsj1.ucGclqdDy.Text = result.Substring(1);//替换为远程地址
                    return true;//成功上传
                }
                else
                {
                    Message = result;
                    return false;
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
            }
            return false;
        }
        /// <summary>
        /// 上传('招标文件电子版文档下载')图片
        /// </summary>
        /// <returns></returns>
        public bool UploadZbwjDyFile()
        {
            // Same upload and result handling as UploadGclqdFile, for the ucWjdzDy field; DoSave
            // does not call this method.
            string localFile = this.uCEditYdkbsj1.ucWjdzDy.Text;
            try
            {
                string result = NORTAVEL.DMN.BaseBLL.UploadFile(localFile, "tbwj");//上传文件
                if (result.LastIndexOf("_") != -1)
                {
                    return true;//成功上传
                }
                else if (result.LastIndexOf("|") != -1)
                {
                    this.uCEditYdkbsj1.ucWjdzDy.Text = result.Substring(1);//替换为远程地址
                    return true;//成功上传
                }
                else
                {
                    Message = result;
                    return false;
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
            }
            return false;
        }

        /// <summary>
        /// 再点击保存按钮的时候执行
        /// </summary>
        /// <returns></returns>
        protected override bool DoAudit()
        {
            // Outside workflow mode the base audit runs unchanged. In workflow mode the panel's
            // data is taken as DMNZBWJ, its State is reset to "0", and that object is passed to
            // the base audit overload.
            if (!this.WorkModeIsWorkFlow)
                return base.DoAudit();
            else
            {
                //基类中的GetData已经封掉了DoAudit时的起草人
                DMNZBWJ obj = this.uCEditYdkbsj1.GetData() as DMNZBWJ;
                obj.State = "0";
                return base.DoAudit(obj);
            }
        }

        public void SendMessage()
        {

        }
       
        protected override void InitLogicData(string messageId)
        {
            // MessageId is stored before the base initialization runs. Afterwards a non-null
            // result from GetFlowinitDatePK overrides PK with its first entry and FK with its
            // second.
            MessageId = messageId;
            base.InitLogicData(messageId);
            //外面窗体启用工作流编辑模式 如果有流程  则取未完成的任务ID
            List<string> resultString = NORTAVEL.DMN.BaseBLL.GetFlowinitDatePK("zbwj", messageId, "id");
            if (resultString != null)
            {
                this.PK = resultString[0].ToString();
                this.FK = resultString[1].ToString();
            }
        }

        /// <summary>新增：与 新增开标时间（YdkbsjNewCommand）相同，为所看公告还没有招标文件的标段；每个标段都有时只作说明</summary>
        protected override void DoNewClick()
        {
            // When the panel holds a record, ggbh is read from the zbwj table through
            // ExecuteScalarStr keyed by PK; otherwise PK itself is used as ggbh.
            string ggbh = uCEditYdkbsj1.HasData ? NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbwj", "ggbh", "id", PK) : PK;
            if (!ZBWJBLL.HasBdWithoutZbwj(ggbh))
            {
                UCGUIHelper.MessageToUser("公告的每个标段都已有招标文件！");
                return;
            }
            // With FK set and a fresh ID, LoadData's new-record branch can apply when no zbwj row
            // has that id.
            FK = ggbh;
            LoadDataPK(NORTAVEL.SRV.CommonSrv.GetID(), OperateTypeDefiniens.View);
        }

        protected override bool DoDelete()
        {
            // In workflow mode deletion is reported as successful without calling the base delete.
            if (this.WorkModeIsWorkFlow) return true;
            else return base.DoDelete();
        }

        /// <summary>
        /// 加载数据到基事务数据面板
        /// </summary>
        /// <param name="id">要加载的基事务数据id</param>
        /// <param name="saction">窗口执行模式</param>
        /// <param name="pkBindMode">是否根据id绑定数据</param>
        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // 新增（YdkbsjNewCommand，FK 为所选的公告）：该公告要编制招标文件的标段，还没有招标文件时按公告编号、标段编号新建，面板不留上一条的值
            if (!WorkModeIsWorkFlow && !string.IsNullOrEmpty(FK) && string.IsNullOrEmpty(NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("zbwj", "id", "id", id)))
            {
                // This branch runs only outside workflow mode, with FK set and no zbwj id found
                // for id. The panel is cleared first. If the GetFlowinitDatePK lookup for
                // GetZbwjBdId(FK) returns entries, id becomes the first and the panel's FK the
                // second.
                this.uCEditYdkbsj1.AddInit();
                List<string> bd = NORTAVEL.DMN.BaseBLL.GetFlowinitDatePK("zbwj", ZBWJBLL.GetZbwjBdId(FK), "id");
                if (bd.Count > 0)
                {
                    id = bd[0];
                    this.uCEditYdkbsj1.FK = bd[1];
                }
            }
            base.LoadData(id, saction, pkBindMode);
            // After the base load, a panel still without data is put in Add mode; grpKbap is made
            // visible on every load.
            if (!this.uCEditYdkbsj1.HasData)
                this.uCEditYdkbsj1.Action = LZDataAction.Add;
            this.uCEditYdkbsj1.grpKbap.Visible = true;
        }
    }
}
