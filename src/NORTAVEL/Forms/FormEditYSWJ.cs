/*
 * Hosts one pre-qualification document editor and uploads the file it refers to before saving the
 * entity. DoSave reads the entity from the editor and calls UploadFile, which stores the resulting
 * path in the shared sNewFile field. DoSave then writes that path into the entity's Wjdz and
 * persists it, so the upload must succeed first. The workflow message id is resolved from either a
 * document row id or a notice number, and delete loads the related notice entity by FK and passes
 * it to the base audit step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ICSharpCode.Core;
using Base.Forms;
using Base;
using LZTools;
using NORTAVEL.DMN;
using JALNENIA.DMN;
using NORTAVEL.SRV;


namespace NORTAVEL.Forms
{
	/// <summary>
	/// 预审文件编辑窗体
	/// </summary>
 
	public class FormEditYSWJ : FormEditExBase
	{
        private NORTAVEL.Forms.Controls.UCEditYSWJ uCEditYSWJ1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Path produced by the latest successful UploadFile; it is empty until then and DoSave
        /// reads it right after the upload.
        /// </summary>
        private string sNewFile = string.Empty;

        #region 构造函数
        /// <summary>
		/// 双击或增加时使用的构造函数
		/// </summary>
		public FormEditYSWJ()
		{
			components = null;
			InitializeComponent();
            this.EditList.Add(uCEditYSWJ1);
            this.uCEditYSWJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(FirstEdit_ActionChanged);
		}

		/// <summary>
		/// 以查看模式编辑参数指定的Id
		/// </summary>
		public FormEditYSWJ(string id)
		{
			components = null;
			InitializeComponent();
            this.EditList.Add(uCEditYSWJ1);
            this.uCEditYSWJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(FirstEdit_ActionChanged);
			this.FirstEdit.PK = id;
		}
		#endregion


		#region Dispose方法
		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion


		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
            this.uCEditYSWJ1 = new NORTAVEL.Forms.Controls.UCEditYSWJ();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uCEditYSWJ1
            // 
            this.uCEditYSWJ1.Action = JALNENIA.LZDataAction.None;
            this.uCEditYSWJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCEditYSWJ1.FK = "";
            this.uCEditYSWJ1.HasData = false;
            this.uCEditYSWJ1.Location = new System.Drawing.Point(0, 48);
            this.uCEditYSWJ1.Name = "uCEditYSWJ1";
            this.uCEditYSWJ1.PK = "";
            this.uCEditYSWJ1.PKBindMode = false;
            this.uCEditYSWJ1.SAction = "Add";
            this.uCEditYSWJ1.Size = new System.Drawing.Size(671, 613);
            this.uCEditYSWJ1.State = "0";
            this.uCEditYSWJ1.TabIndex = 24;
            // 
            // FormEditYSWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(671, 661);
            this.Controls.Add(this.uCEditYSWJ1);
            this.Name = "FormEditYSWJ";
            this.TabText = "预审文件";
            this.Text = "预审文件";
            this.Title = "预审文件";
            this.ToolTipText = "预审文件";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.uCEditYSWJ1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region FormEditBase 实现
        protected override bool DoSave()
        {



            IIdentifiedBase dmn;
            dmn = uCEditYSWJ1.GetData();

            // New records are persisted with BaseBLL.Update and existing ones with BaseBLL.Save.
            // In both branches the upload runs first, and a false result from UploadFile falls
            // through to the final return false, keeping whatever Message UploadFile set.
            if (FirstEdit.Action == LZDataAction.Add)
            {
                try
                {
                    if (UploadFile(dmn))
                    {
                        DMNYSWJ editYSWJ = dmn as DMNYSWJ;
                        editYSWJ.Wjdz = sNewFile;

                        if (BaseBLL.Update(editYSWJ))
                        {
                            // On success the editor's address box is set to the stored path and
                            // HasData is set, so the form shows what was actually saved.
                            uCEditYSWJ1.ucWjdz.Text = sNewFile;
                            this.DialogResult = DialogResult.OK;
                            base.Message = "保存成功！";
                            uCEditYSWJ1.HasData = true;
                            return true;
                        }
                        else
                        {
                            base.Message = "保存失败！";
                            return false;
                        }
                    }
                }
                catch (Exception ea)
                {
                    base.Message = "yswj-save" + ea.Message;
                    return false;
                }
            }
            else
            {
                try
                {
                    if (UploadFile(dmn))
                    {
                        DMNYSWJ editYSWJ = dmn as DMNYSWJ;
                        editYSWJ.Wjdz = sNewFile;

                       

                        if (BaseBLL.Save(editYSWJ))
                        {
                            uCEditYSWJ1.ucWjdz.Text = sNewFile;
                                base.Message = "保存成功！";
                                this.DialogResult = DialogResult.OK;
                                uCEditYSWJ1.HasData = true;
                                return true;
                        }
                        else
                        {
                                base.Message = "保存失败！";
                                return false;
                        }
                    }
                }
                catch (Exception es)
                {
                    base.Message = "yswj-update" + es.Message;
                    return false;
                }

            }
            return false;
        }


        #region 上传预审文件
        /// <summary>
        /// 上传预审文件
        /// </summary>
        /// <param name="dmn">编辑窗口的数据实体</param>
        /// <returns></returns>
        public bool UploadFile(IIdentifiedBase dmn)
        {

            DMNYSWJ editYSWJ = dmn as DMNYSWJ;
            string sFile = editYSWJ.Wjdz;
           

            try
            {
                #region Normal Procedure
                LZTools.Forms.FormWait.StartWait();

                string returnResult = BaseBLL.UploadFile(sFile, "ZBTB_YSWJ");

                // The reply is checked for an underscore first, so a reply containing both an
                // underscore and a bar keeps the original path. With only a bar, everything after
                // the first character becomes the new path, so "|abc" gives "abc".
                if (returnResult.LastIndexOf("_") != -1)
                {
                    sNewFile = sFile;
                    return true;
                }
                else
                {
                    if (returnResult.LastIndexOf("|") != -1)
                    {
                        sNewFile = returnResult.Substring(1);
                        return true;
                    }
                    else
                    {
                        base.Message = returnResult;
                        return false;
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // An exception is shown as a warning and ends in false, and the finally block
                // closes the wait indicator on every path.
                UCGUIHelper.MessageToUserWarning(ex.Message.ToString());
            }
            finally
            {
                LZTools.Forms.FormWait.EndWait();
            }
            return false;
        }
        #endregion


        protected override string GetWorkflowMsgId(string id, bool pkBindMode)
        {
            string temp = "";
            try
            {


                // An id longer than 14 characters is looked up in the yswj table to get its ggbh
                // before resolving, and shorter ids are passed straight through. Single quotes are
                // doubled before the id is placed in the query text. If the lookup finds no row or
                // a call throws, the error is shown and an empty string is returned.
                if (id.Length > 14)
                    temp = BaseBLL.GetZBGG_BDID(CommonSrv.ExecuteQuery("select ggbh from yswj where id='" + id.Replace("'", "''") + "'").Rows[0][0].ToString(), this.FK);
                else
                    temp = BaseBLL.GetZBGG_BDID(id, this.FK);
            }
            catch (Exception ex)
            {

                UCGUIHelper.MessageToErrorFrm(ex.Message);
            }
            return temp;
        }

        protected override bool DoDelete()
        {
            // Loads the notice entity whose Id is this form's FK, sets its State to "1" and hands
            // it to the base audit step.
            DMNZBGG dmnYSWJ = new DMNZBGG();
            dmnYSWJ.Id = FK;
            dmnYSWJ = CommonSrv.LoadEntity(dmnYSWJ) as DMNZBGG;
            dmnYSWJ.State = "1";
            return base.DoAudit(dmnYSWJ);
        }
        #endregion

    }
}
