/*
 * Records a refund of a wage guarantee deposit: the form hosts one edit control, and saving turns
 * that control's data into a new row in mggz_listback. The save first checks that no refund row
 * with the same id exists. It then reads the remaining deposit from mggz_list, matched by qybh and
 * xmmc. The refund is inserted only if its amount does not exceed that total, and on success the
 * form switches to view mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using JALNENIA;
using JALNENIA.DMN;
using Base.Forms;
using Base;

namespace NORTAVEL.Forms
{
    public class FormEditMGGZList : FormEditExBase
    {
        private UCEditMGGZList ucEditMGGZList1;
        private IContainer components = null;

        public FormEditMGGZList()
        {
            InitializeComponent();
            this.Text = "退还民工工资保证金";

            EditList.Add(ucEditMGGZList1);

       
        }

       

        public FormEditMGGZList(string id)
        {
            InitializeComponent();
            EditList.Add(ucEditMGGZList1);
            // The id passed in becomes the key that DoSave copies onto the record's Id.
            this.FirstEdit.PK = id;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b. Null stays null and is concatenated as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override bool DoSave()
        {


            IIdentifiedBase ep = ucEditMGGZList1.GetData();
            ep.Id = this.FirstEdit.PK;

            

            // Any existing row with this id means the deposit was already refunded, so saving
            // stops before the insert.
            String sql =String.Format( "select * from mggz_listback where id='{0}'",SqlText(ep.Id) );
            int c = CommonSrv.ExecuteQuery(sql).Rows.Count;

            if (c != 0)
            {
                MessageBox.Show("该保证金已退还!");
                return false;
            }

            try
            {
                MGGZList list = ep as MGGZList;

                
                string sql2 = "select mggzbzj from mggz_list where qybh='" + SqlText(list.Qybh) + "' and xmmc='" + SqlText(list.Xmmc) + "'";
                DataTable dt2 = CommonSrv.ExecuteQuery(sql2);

                if (dt2.Rows.Count == 0)
                {
                    MessageBox.Show("mggz_list 信息错误！");
                    return false;
                }

          
                int total_margin = 0;
                // Only the first matching row is used. A DBNull value makes Convert throw, which
                // the catch below reports. For example, with 5000 stored, a refund of 6000 is
                // rejected and one of 5000 passes.
                total_margin = Convert.ToInt32(dt2.Rows[0]["mggzbzj"]);
                if (list.Mggzbzj > total_margin)
                {
                    MessageBox.Show("退还的保证金超过剩余总额"+total_margin+"");
                    return false;
                }


                // Zbj and Mggzbzj are written unquoted as numbers, and getdate() stamps the
                // database server's time.
                sql = "insert into mggz_listback(id, ggbh, bdbh, qybh, qymc, xmmc, zbj, mggzbzj, mggzdate) values ('"
                                + SqlText(list.Id) + "','" + SqlText(list.Ggbh) + "','" + SqlText(list.Bdbh) + "','" + SqlText(list.Qybh) + "','" 
                                + SqlText(list.Qymc) + "','" + SqlText(list.Xmmc) + "'," +list.Zbj + "," + list.Mggzbzj +",getdate())";

                int r = CommonSrv.ExecuteNonQuery(sql);

                if (r != 0)
                {
                    this.DialogResult = DialogResult.OK;
                    Message = "保存成功！";
                    ucEditMGGZList1.HasData = false;
                    this.ChangeToolbarStates(LZDataAction.View);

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
                // Also catches the NullReferenceException raised when the control's data is not an
                // MGGZList.
                Message = "mggz-save" + ex.Message;
                return false;
            }    
        }

        protected override void InitLogicData(string messageId)
        {
            base.InitLogicData(messageId);
        }

        protected override bool DoDelete()
        {
            
            return IsDataAndDeleteDate();
            
        }


        protected override void DoPrintClick()
        {
           
        }

      
        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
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
            return;
        }
        private void InitializeComponent()
        {
            this.ucEditMGGZList1 = new NORTAVEL.Forms.Controls.UCEditMGGZList();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            this.btnPrint.Location = new System.Drawing.Point(501, 0);
            this.btnEdit.ImageIndex = 2;
            this.btnNew.ImageIndex = 2;
            this.btnDel.ImageIndex = 2;
            this.btnRollback.ImageIndex = 2;
            this.btnTempSave.ImageIndex = 2;
            this.btnCommit.ImageIndex = 2;
            this.btnGetBack.ImageIndex = 2;
            this.btnHistory.ImageIndex = 2;
            this.pnlBottom.Size = new System.Drawing.Size(703, 44);
            this.btnCancel.ImageIndex = 2;
            this.ucEditMGGZList1.Action = default(JALNENIA.LZDataAction);
            this.ucEditMGGZList1.FK = "";
            this.ucEditMGGZList1.HasData = false;
            this.ucEditMGGZList1.Location = new System.Drawing.Point(14, 63);
            this.ucEditMGGZList1.MessageId = "testmessageid";
            this.ucEditMGGZList1.Name = "ucEditMGGZList1";
            this.ucEditMGGZList1.PK = "";
            this.ucEditMGGZList1.PKBindMode = false;
            this.ucEditMGGZList1.SAction = "Add";
            this.ucEditMGGZList1.Size = new System.Drawing.Size(661, 268);
            this.ucEditMGGZList1.State = "0";
            this.ucEditMGGZList1.TabIndex = 24;
            this.ucEditMGGZList1.UserType = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 384);
            this.Controls.Add(this.ucEditMGGZList1);
            this.Name = "FormEditMGGZList";
            this.TabText = "FormEditMGGZList";
            this.Text = "FormEditMGGZList";
            this.Title = "FormEditMGGZList";
            this.ToolTipText = "FormEditMGGZList";
            this.Controls.SetChildIndex(this.ucEditMGGZList1, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
 }
}
