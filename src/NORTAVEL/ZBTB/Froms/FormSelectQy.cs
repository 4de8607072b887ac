/*
 * Lets the user pick one enterprise from QY_LIST. Both DoSearch and the search button rebuild the
 * grid from a query limited to firststat '1' and numbers not starting with DL, optionally narrowed
 * by name and number fragments. GetSelDmn then loads the full entity for the grid's current row by
 * its id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Base;
using Base.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL.ZBTB.Froms
{
    /// <summary>
    /// 选择企业
    /// </summary>
    public partial class FormSelectQy : FormSelectOne
    {
        public FormSelectQy()
        {
            InitializeComponent();
        }

        public override void DoSearch()
        {
            BindQyData();
        }
 
        private void BindQyData()
        {
            string sql = "";
            // The fixed conditions come first so each optional filter can simply be appended with
            // "and".
            sql = string.Format(@"select * from QY_LIST where qybh not like 'DL%' and  firststat='1' ");
            if (ucQymc.Text.Trim() != "")
            {
                // The emptiness check trims, but the untrimmed text, with quotes doubled, goes
                // into the pattern, so leading or trailing spaces become part of the match.
                sql += string.Format(" and qymc like '%{0}%'", ucQymc.Text.Replace("'", "''"));
            }
            if (ucQybh.Text.Trim() != "")
            {
                sql += string.Format(" and qybh like '%{0}%'", ucQybh.Text.Replace("'", "''"));
            }
            DataTable dt = CommonSrv.ExecuteQuery(sql);
           
            this.dgResult.DataSource =dt;
            // Only qybh and qymc stay visible and read-only; every other column returned by select
            // * is hidden, and column names are compared in lower case.
            for (int i = 0; i < dgResult.Columns.Count; i++)
            {
                switch (dgResult.Columns[i].Name.ToLower())
                {
                    case "qybh":
                        dgResult.Columns[i].HeaderText = "企业编号";

                        dgResult.Columns[i].ReadOnly = true;
                        break;
                    case "qymc":
                        dgResult.Columns[i].HeaderText = "企业名称";

                        dgResult.Columns[i].ReadOnly = true;
                        dgResult.Columns[i].Width = 300;
                        break;
                    default:
                        dgResult.Columns[i].Visible = false;
                        break;

                }
            }
        }

      
 
 
 


        /// <summary>
        /// 获取选择的对象
        /// </summary>
        public JALNENIA.IDMNBase GetSelDmn()
        {
            string rfid = "";
            if (dgResult.CurrentRow != null && dgResult.CurrentRow.DataBoundItem != null)
            {
                JALNENIA.IDMNBase result = null;
                System.Data.DataRow row = (this.dgResult.CurrentRow.DataBoundItem as System.Data.DataRowView).Row;

                if (row != null)
                {
                    // string.Format turns a DBNull id into an empty string, so a row without an id
                    // returns null instead of loading an entity.
                    rfid = string.Format("{0}", row["id"]);
                    if (rfid != "")
                    { 
                       result =  CommonSrv.LoadEntity(typeof(JALNENIA.DMN.DMNQY_LIST), rfid) as JALNENIA.DMN.DMNQY_LIST;
                    }
                }
                return result;
            }
            return null;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindQyData();
        }
    }
}
