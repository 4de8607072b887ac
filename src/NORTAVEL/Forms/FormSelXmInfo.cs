/*
 * Lookup dialog that lists rows from the v_selXmInfo view, optionally filtered by a substring of
 * the project name, and returns the chosen row. The constructor runs a first search with an empty
 * filter. Each search queries again, rebinds the grid and then shows only the xmmc and bdbm
 * columns. GetQYDT reads the grid's current row, so it depends on a search having bound a
 * DataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public partial class FormSelXmInfo : Base.Forms.FormSelectOne
    {
        System.Data.DataTable dt = new System.Data.DataTable();

        public FormSelXmInfo()
        {
            InitializeComponent();
            DoSearch();
        }
        public override void DoSearch()
        {
            // The always-true 1=1 lets an optional condition be appended with a leading and.
            string strSql = "SELECT * FROM v_selXmInfo where 1=1 ";
            if (txtxmmc.Text.Trim() != "")
            {
                // Doubles quotes for the literal; a % or _ typed by the user still acts as a LIKE
                // wildcard.
                strSql += string.Format(" and xmmc like '%{0}%'", txtxmmc.Text.Replace("'", "''"));
            }

            dt = CommonSrv.ExecuteQuery(strSql);
            dgResult.DataSource = dt;


            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                // Column names are compared in lower case, so XMMC matches too. Every column other
                // than the two named ones is hidden.
                switch (dgResult.Columns[i].Name.ToLower())
                {
                    case "xmmc":
                        dgResult.Columns[i].HeaderText = "项目名称";
                        dgResult.Columns[i].ReadOnly = true;
                        dgResult.Columns[i].Width = 200;
                        break;
                    case "bdbm":
                        dgResult.Columns[i].HeaderText = "标段编码";
                        dgResult.Columns[i].ReadOnly = true;
                        dgResult.Columns[i].Width = 200;
                        break;
                    default:
                        dgResult.Columns[i].Visible = false;
                        break;
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// 获取选择的项目信息
        /// </summary>
        /// <returns></returns>
        public System.Data.DataRow GetQYDT()
        {
            // Takes the DataRowView bound to the current grid row and returns its underlying
            // DataRow from dt.
            DataRow dr = (dgResult.CurrentRow.DataBoundItem as DataRowView).Row;
            return dr;
        }
    }
}
