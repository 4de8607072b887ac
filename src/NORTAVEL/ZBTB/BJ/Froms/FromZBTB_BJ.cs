/*
 * Query form that fills a read-only grid from the v_bj views. On load it shows all of v_bj_all;
 * the query button rebuilds a SQL statement from the radio buttons and text boxes and binds the
 * grid again. The fields sql, query and view are shared scratch state: QuertIfState fills view,
 * sqlquery appends prefix LIKE conditions to query, button1_Click joins them into sql, DataBind
 * runs it, and all three are then cleared. The grid can be written out as tab-separated text, and
 * double-clicking a cell opens the BJAdd command for that row's id.
 */
using System;
using System.IO;
using System.Text;
using Base.Forms;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    public partial class FromZBTB_BJ : FormEditExBase
    {
        public FromZBTB_BJ()
        {
            InitializeComponent();
            // pnlBottom comes from FormEditExBase and is hidden here, so its buttons never show on
            // this form.
            this.pnlBottom.Visible = false;
        }

        /// <summary>
        /// Full statement that DataBind runs; it must be set before every DataBind call.
        /// </summary>
        string sql="";
        string query = "";//组成SQL语句Where后面的部分
        /// <summary>
        /// View name chosen by QuertIfState and placed after FROM.
        /// </summary>
        string view = "";
        private void FromZBTB_BJ_Load(object sender, EventArgs e)
        {
            // The first load has no filter and lists every row of v_bj_all.
            sql = "select * from v_bj_all";
            DataBind();    
        }

        /// <summary>
        /// 绑定DataGrid
        /// </summary>
        private void DataBind()
        {
            // Runs whatever sql currently holds, then shows the row count in the label; for
            // example, 12 returned rows give a count of 12.
            System.Data.DataTable dt = NORTAVEL.SRV.CommonSrv.ExecuteQuery(sql);
            dgvBJ.DataSource = dt;
            lblcount.Text = "查询结果（共" + dt.Rows.Count.ToString() + "条记录）                             ";
        }

        /// <summary>
        /// 组成SQL语句视图
        /// </summary>
        private void QuertIfState()
        {
            // Radio buttons in one container exclusive each other, and rdosy starts checked, so an
            // untouched form queries v_bj_all; rdows selects v_bj_yes and the remaining case,
            // rdoys, selects v_bj_ok.
            if (rdosy.Checked == true)
            {
                view = " v_bj_all ";
            }
            else if (rdows.Checked == true)
            {                
                view = " v_bj_yes ";

            }
            else
            {
                // This name has no padding spaces, which still works because button1_Click puts
                // spaces on both sides of view.
                view = "v_bj_ok";
            }
        }
        /// <summary>
        /// 组成SQL语句查询条件
        /// </summary>
        private void sqlquery()
        {
            // Each non-blank box adds a prefix match; for example, "A1" in txtbjbh gives bjbh like
            // 'A1%'. Single quotes are doubled so that they stay inside the string literal. The
            // untrimmed text goes into the pattern, so leading spaces remain.
            if (txtbjbh.Text.Trim() != "")
            {
                IsQueryNull();
                query += string.Format("bjbh like '{0}%'",
                    txtbjbh.Text.Replace("'", "''"));
            }
            if (txtgcdd.Text.Trim() != "")
            {
                IsQueryNull();
                query += string.Format("gcdd like '{0}%'",
                   txtgcdd.Text.Replace("'", "''"));

            }
            if (txtjsdw.Text.Trim() != "")
            {
                IsQueryNull();
                query += string.Format("sqlxdw like '{0}%' ",
                    txtjsdw.Text.Replace("'", "''"));
  
            }
            if (txtpzwh.Text.Trim() != "")
            {
                IsQueryNull();
                query += string.Format("pzwh like '{0}%' ",
                     txtpzwh.Text.Replace("'", "''"));
            }
            if (txtxmmc.Text.Trim() != "")
            {
                IsQueryNull();
                query += string.Format("xmmc like '{0}%' ",
                    txtxmmc.Text.Replace("'", "''"));
            }
            // When every box is blank, query becomes 1=1, so the WHERE clause still has a
            // condition and the whole view is returned.
            if (query.Trim() == "")
                query += "1=1";
        }
        /// <summary>
        /// 判断查询条件语句是否为空
        /// </summary>
        private void IsQueryNull()
        {
            // Adds " or " only after a condition already exists, so the first condition has no
            // leading operator; with bjbh and xmmc both filled, a row that matches either one is
            // returned.
            if (query.Trim() == "")
            {
            }
            else
            {
                query += " or ";
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {

            // view and query must both be built before the statement is assembled from them.
            this.QuertIfState();
            this.sqlquery();
            //组成SQL语句
            this.sql = "select * from "
                + view + " where "
                + query + " ";
            this.DataBind();
            // Clearing these stops the next search from appending to this search's conditions.
            sql = "";
            query = "";
            view = "";

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.SaveFileDialog SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            SaveFileDialog1.Filter = "Execl files (*.xls)|*.xls";
            SaveFileDialog1.FilterIndex = 0;
            SaveFileDialog1.RestoreDirectory = true;
            SaveFileDialog1.CreatePrompt = true;
            SaveFileDialog1.Title = "导出Excel文件到";
            System.Windows.Forms.DialogResult myDlg = SaveFileDialog1.ShowDialog();

            // Nothing is written if the dialog is cancelled.
            if (System.Windows.Forms.DialogResult.OK == myDlg)
            {
                Stream myStream;
                myStream = SaveFileDialog1.OpenFile();
                // The output is GB2312 plain text with one line per grid row and tab-separated
                // columns.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string str = "";
                try
                {
                    //写标题
                    for (int i = 0; i < dgvBJ.ColumnCount; i++)
                    {
                        // A tab goes before every column except the first, so three cells become
                        // a, tab, b, tab, c. The loop covers all columns, including the hidden ID
                        // column.
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += dgvBJ.Columns[i].HeaderText;
                    }
                    sw.WriteLine(str);
                    //写内容
                    for (int j = 0; j < dgvBJ.Rows.Count; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < dgvBJ.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }
                            tempStr += dgvBJ.Rows[j].Cells[k].Value.ToString();
                        }
                        sw.WriteLine(tempStr);
                    }
                    sw.Close();
                    myStream.Close();
                    System.Windows.Forms.MessageBox.Show("导入成功！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Any failure while writing is shown as the full exception text.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }

        private void dgvBJ_CellContentDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Passes the value in column 0, the hidden id column, of the clicked row as the key
            // for the edit form.
            BJAdd ca = new BJAdd();
            ca.Owner = this;
            ca.PkId = dgvBJ.Rows[e.RowIndex].Cells[0].Value.ToString();
            ca.Run();
        }


    }
}
