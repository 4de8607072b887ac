/*
 * Edit window for one DMNBJ record with save, delete, audit and print steps. Save uploads attached
 * files before writing the record. Delete is refused once the record's Bjbh appears in the fbfa
 * table, and audit flips State between "0" and "1". Print sends the bj row matching PK to a
 * report. Each step sets Message, and success sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Base;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Print;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    public class FormZBTB_BJ_Add : Base.Forms.FormEditExBase
    {
        private BL_ZBTB_BJ.Forms.Controls.UCEditBJ uCEditBJ1;

        public FormZBTB_BJ_Add()
        {
            this.InitializeComponent();
            this.EditList.Add(uCEditBJ1);
            uCEditBJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
        }

        public FormZBTB_BJ_Add(string id)
        {
            this.InitializeComponent();
            ((IUCEditBase)this.FirstEdit).PK = id;
            uCEditBJ1.ActionChanged += new JALNENIA.DataActionChangedHandler(this.FirstEdit_ActionChanged);
        }

        private void InitializeComponent()
        {
            this.uCEditBJ1 = new BL_ZBTB_BJ.Forms.Controls.UCEditBJ();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            this.btnPrint.Size = new System.Drawing.Size(55, 42);
            // 
            // btnEdit
            // 
            this.btnEdit.Size = new System.Drawing.Size(55, 42);
            // 
            // btnNew
            // 
            this.btnNew.Size = new System.Drawing.Size(55, 42);
            // 
            // btnDel
            // 
            this.btnDel.Size = new System.Drawing.Size(55, 42);
            // 
            // btnAudit
            // 
            this.btnAudit.Size = new System.Drawing.Size(55, 42);
            // 
            // btnReAdd
            // 
            this.btnReAdd.Size = new System.Drawing.Size(55, 42);
            // 
            // btnRollback
            // 
            this.btnRollback.Size = new System.Drawing.Size(55, 42);
            // 
            // btnTempSave
            // 
            this.btnTempSave.Size = new System.Drawing.Size(55, 42);
            // 
            // btnCommit
            // 
            this.btnCommit.Size = new System.Drawing.Size(55, 42);
            // 
            // btnGetBack
            // 
            this.btnGetBack.Size = new System.Drawing.Size(55, 42);
            // 
            // btnHistory
            // 
            this.btnHistory.Size = new System.Drawing.Size(65, 42);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(763, 42);
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(51, 42);
            // 
            // btnCancel
            // 
            this.btnCancel.Size = new System.Drawing.Size(68, 42);
            // 
            // uCEditBJ1
            // 
            this.uCEditBJ1.Action = JALNENIA.LZDataAction.Add;
            this.uCEditBJ1.AutoScroll = true;
            this.uCEditBJ1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uCEditBJ1.FK = "";
            this.uCEditBJ1.HasData = false;
            this.uCEditBJ1.Location = new System.Drawing.Point(0, 46);
            this.uCEditBJ1.Name = "uCEditBJ1";
            this.uCEditBJ1.PK = "";
            this.uCEditBJ1.PKBindMode = false;
            this.uCEditBJ1.SAction = "Add";
            this.uCEditBJ1.Size = new System.Drawing.Size(763, 619);
            this.uCEditBJ1.State = "0";
            this.uCEditBJ1.TabIndex = 24;
            // 
            // FormZBTB_BJ_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(780, 604);
            this.Controls.Add(this.uCEditBJ1);
            this.Name = "FormZBTB_BJ_Add";
            this.TabText = "工程报建";
            this.Text = "工程报建";
            this.Title = "工程报建";
            this.ToolTipText = "工程报建";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.uCEditBJ1, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override bool DoSave()
        {
            JALNENIA.DMN.DMNBJ dmn = uCEditBJ1.GetData() as JALNENIA.DMN.DMNBJ;
            // AddBJ runs only when GetUploadFile returns true, so a failed upload skips the write
            // and the method returns false.
            try
            {
                // 附加文件与报建一起保存（上传失败时已提示）
                if (uCEditBJ1.GetUploadFile() && BJBLL.AddBJ(dmn))
                {
                    this.DialogResult = DialogResult.OK;
                    uCEditBJ1.HasData = true;
                    Message = "保存成功！";
                    return true;
                }
            }
            catch (Exception ex)
            {
                Message = ex.Message;
            }
            return false;
        }

        protected override bool DoDelete()
        {
            JALNENIA.DMN.DMNBJ dmn = uCEditBJ1.GetData() as JALNENIA.DMN.DMNBJ;
            // Any fbfa row with the same Bjbh blocks deletion before the base delete is tried.
            if (BaseBLL.Find("fbfa", "bjbh", dmn.Bjbh).Rows.Count > 0)
            {
                Message = "已发包的工程不能删除！";
                return false;
            }
            else
            {
                if (base.DoDelete())
                {
                    this.DialogResult = DialogResult.OK;
                    Message = "删除成功！";
                    return true;
                }
                else
                {
                    Message = "删除失败！";
                    return false;
                }
            }
        }

        protected override bool DoAudit()
        {
            bool result = false;
            JALNENIA.DMN.DMNBJ dmn = uCEditBJ1.GetData() as JALNENIA.DMN.DMNBJ;
            // "1" becomes "0", and any other value, null or empty included, becomes "1". The data
            // object changes before the update, so it keeps the new State even when the update
            // fails.
            dmn.State = dmn.State == "1" ? "0" : "1";
            try
            {
                result = CommonSrv.Update(dmn);
                if (result)
                {
                    this.DialogResult = DialogResult.OK;
                    Message = dmn.State == "1" ? "数据审核成功！" : "数据取消审核！";
                    this.FirstEdit.BindData(dmn);
                    this.DoAuditStateChanged(this, new AuditEventArgs(dmn.State));
                }
                else
                {
                    Message = dmn.State == "1" ? "数据审核失败！" : "数据取消审核失败！";
                }
            }
            catch (Exception ex)
            {
                // An exception thrown after Update succeeded leaves result true; one thrown by
                // Update itself leaves it false.
                Message = "审核错误：" + ex.ToString();
            }
            return result;
        }

        protected override void DoPrintClick()
        {
            DataTable table = BaseBLL.Find("bj", "id", this.PK);
            if (table == null || table.Rows.Count <= 0)
            {
                NORTAVEL.Forms.UCGUIHelper.MessageQuestion("没有数据可打印！", "消息");
            }
            else
            {
                try
                {
                    // The wait indicator is closed in finally, so it also closes when printing
                    // throws.
                    LZTools.Forms.FormWait.StartWait();
                    ILZPrint print = LZPrintFactory.Create();
                    print.BindData("准备打印市政报建信息。。。", table, "ReportSZBJ.rpt");
                }
                catch (Exception)
                {
                    NORTAVEL.Forms.UCGUIHelper.MessageToUser("打印失败！");
                }
                finally
                {
                    LZTools.Forms.FormWait.EndWait();
                }
            }
        }
    }
}
