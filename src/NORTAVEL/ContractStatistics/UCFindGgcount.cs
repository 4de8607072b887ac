/*
 * Counts rows in zbgg whose state is '1' and whose bmksrq falls within the picked date range. The
 * search can be narrowed by the contracting method and, only for 公开招标, by the review method. The
 * review combo box is enabled only while 公开招标 is selected. DoSearch checks the same condition, so
 * a review choice left over from earlier is ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using JALNENIA;
using NORTAVEL.ContractStatistics.SRV;
using LZTools.Forms;

namespace NORTAVEL.ContractStatistics
{
    public partial class UCFindGgcount : Base.Forms.UCFindBase
    {
        private DataTable dt = new DataTable();

        public DataTable Found
        {
            get
            {
                return found;
            }
        }

        public UCFindGgcount()
        {
            this.FindName = "V_Kbsj_TjAll";
            InitializeComponent();
            ucEndTime.Value = DateTime.Now;
            ucBeginTime.Value = DateTime.Now;

            //发包方式
            ucFbfs.Items.Add("");
            // The leading empty item means no contracting-method filter, because DoSearch skips
            // fbfs when the trimmed text is empty.
            ucFbfs.Items.Add("公开招标");
            ucFbfs.Items.Add("竞争性发包");
        }

        //发包方式
        private void ucFbfs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the displayed text, so this depends on the exact item strings.
            if (ucFbfs.Text == "公开招标")
                ucScfs.Enabled = true;
            else 
                ucScfs.Enabled = false;
        }

        public override void DoSearch()
        {
            FormWait.StartWait();
            try
            {
                string sql = "select count(id) as 公告个数 from zbgg where state='1'";

                List<FindEntity> fes = GetData();

                // The picker text holds a date; the range runs from the start of the first day
                // up to, but not including, the start of the day after the last day.
                DateTime dtBegin = DateTime.Parse(ucBeginTime.Text + " 00:00");
                DateTime dtEnd = DateTime.Parse(ucEndTime.Text + " 00:00").AddDays(1);

                // Both bounds use DateTime.ToString(), so the literal follows the current
                // culture's format.
                sql += string.Format(" and bmksrq >= '{0}' and bmksrq < '{1}' ",
                    dtBegin.ToString(), dtEnd.ToString());

                if (ucFbfs.Text.Trim().Length > 0)
                {
                    // Doubling single quotes keeps the text inside one SQL string literal.
                    sql += string.Format(" and fbfs='{0}'",
                        ucFbfs.Text.Replace("'", "''"));
                }

                // 资格后审 keeps rows where iswszb is '1'. 资格预审 keeps every other value.
                if (ucScfs.Text != "" && ucFbfs.Text == "公开招标")
                {
                    if (ucScfs.Text == "资格后审")
                        sql += string.Format(" and iswszb='{0}'", "1");
                    else if (ucScfs.Text == "资格预审")
                        sql += string.Format(" and iswszb <> '{0}'", "1");
                }

                // Added on every search, whatever filters were chosen.
                sql += "AND fbfs <>'邀请招标'";

                found = CommonSrv.ExecuteQuery(sql);

                RaiseFoundChanged(found);
            }
            finally
            {
                // Runs in finally so the wait indicator closes even if parsing or the query
                // throws.
                FormWait.EndWait();
            }
        }
    }
}
