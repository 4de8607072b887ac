/*
 * Dialog for one opinion record in the Bayj table, holding a page, a clause and problem text, plus
 * hidden fields for Id, type, creator, time and two numbers. The action property does two jobs: it
 * sets which controls are locked and how the OK button is labelled, and it picks the statement
 * that OK runs. OK builds an insert, update or delete from the control texts and closes the form
 * only when at least one row was affected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public partial class FormFsyj : Form
    {
        public FormFsyj()
        {
            InitializeComponent();
        }

        string _action;
        /// <summary>
        /// Setting this changes the controls at once. Any value other than view, add, edit or
        /// delete leaves the controls as they are, and the OK button then does nothing.
        /// </summary>
        public string action
        {
            get { return _action; }
            set
            {
                _action = value;
                if (action == "view")
                {
                    ucYm.Enabled = false;
                    ucTk.Enabled = false;
                    ucCzwt.Enabled = false;
                    lbczwt.Enabled = false;
                    ucCzwt.BackColor = Color.White;
                }
                else if (action == "add")
                {
                    btnOk.Text = "保存";
                }
                else if (action == "edit")
                {
                    btnOk.Text = "保存";
                }
                else if (action == "delete")
                {
                    ucYm.Enabled = false;
                    ucTk.Enabled = false;
                    ucCzwt.Enabled = false;
                    lbczwt.Enabled = false;
                    ucCzwt.BackColor = Color.White;
                    btnOk.Text = "删除";
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, for example a'b
        /// becomes a''b. A null value stays null, and string.Format writes it as an empty string.
        /// </summary>
        private static string Sql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string strSql;
            int ret =0;
            if (action == "add")
            {
                // Stamps the hidden creation-time field with the current time as yyyy-MM-dd
                // HH:mm:ss text just before the insert.
                ucCjsj.Text =  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                strSql = string.Format("insert into Bayj (Id,ym,tk,czwt,YjType,CreateUser,CreateDate,ggbh,bdbh) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')",
                    Sql(ucId.Text), Sql(ucYm.Text), Sql(ucTk.Text), Sql(ucCzwt.Text), Sql(ucYjlx.Text), Sql(ucCjr.Text), Sql(ucCjsj.Text), 
                    Sql(ucGgbh.Text), Sql(ucBdbh.Text));
                ret = CommonSrv.ExecuteNonQuery(strSql);
                // When no row is affected, the form stays open and no message is shown.
                if (ret > 0)
                {
                    MessageBox.Show("添加成功!");
                    this.Dispose();
                }
            }
            else if (action == "view")
            {
                this.Dispose();
            }
            else if (action == "delete")
            {
                // Deletes by Id alone; the other fields are not used.
                strSql =  string.Format("delete from Bayj where Id='{0}'", Sql(ucId.Text));
                ret = CommonSrv.ExecuteNonQuery(strSql);
                if (ret > 0)
                {
                    MessageBox.Show("删除成功!");
                    this.Dispose();
                }
            }
            else if (action == "edit")
            {
                ucCjsj.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); 
                // Trims the typed fields and overwrites CreateUser and CreateDate. YjType, ggbh
                // and bdbh keep their stored values.
                strSql = string.Format("update Bayj set ym='{0}',tk='{1}',czwt='{2}',CreateUser='{3}',CreateDate='{4}' where Id = '{5}'",
                    Sql(ucYm.Text.Trim()), Sql(ucTk.Text.Trim()), Sql(ucCzwt.Text.Trim()), Sql(ucCjr.Text),
                    Sql(ucCjsj.Text), Sql(ucId.Text));
                ret =  CommonSrv.ExecuteNonQuery(strSql);
                if (ret > 0)
                {
                    MessageBox.Show("编辑成功!");
                    this.Dispose();
                }

            }
        }

        /// <summary>
        /// Closes the dialog without touching the database.
        /// </summary>
        private void btnCel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
