using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Base;
using LZTools.Dal;
using NORTAVEL.ContractStatistics;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 查询统计：按起止日期查询测试自己写入的记录（2001 年，种子数据之外；需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class StatisticsTests
    {
        private readonly string key = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static void Run(string sql, string key)
        {
            CommonSrv.ExecuteNonQuery(sql, new Pair[] { new Pair("@key", key) });
        }

        /// <summary>面板的起止日期：统计面板名为 startDateTimePicker/endDateTimePicker，新写的面板为 ucBeginTime/ucEndTime</summary>
        private static void SetDates(Control panel, string begin, string end)
        {
            Control[] pickers = panel.Controls.Find("startDateTimePicker", true).Concat(panel.Controls.Find("ucBeginTime", true)).ToArray();
            ((DateTimePicker)pickers[0]).Value = DateTime.Parse(begin);
            pickers = panel.Controls.Find("endDateTimePicker", true).Concat(panel.Controls.Find("ucEndTime", true)).ToArray();
            ((DateTimePicker)pickers[0]).Value = DateTime.Parse(end);
        }

        [Fact]
        public void DirectAwardStatisticsFindsTheAwardsApprovedInTheRangeAndDropsTheFilterColumn()
        {
            Run("insert into zjfb (id, xmmc, fbrmc, cbrmc, zbj, zbrq, shrq, state) values (@key::text, '测试直接发包', '测试发包人', '测试承包人', 1000, '2001-03-08', '2001-03-10', '1')", key);
            try
            {
                DirectAwardStatisticsControl panel = new DirectAwardStatisticsControl();
                SetDates(panel, "2001-03-01", "2001-03-31");
                panel.DoSearch();
                Assert.Equal(new[] { key }, panel.Found.Rows.Cast<DataRow>().Select(r => r["id"].ToString()).ToArray());
                Assert.False(panel.Found.Columns.Contains("shrq"));

                SetDates(panel, "2001-04-01", "2001-04-30");
                panel.DoSearch();
                Assert.Empty(panel.Found.Rows);
            }
            finally
            {
                Run("delete from zjfb where id = @key", key);
            }
        }

        [Fact]
        public void AgendaListsTheLotsOfIssuedAnnouncementsWhoseRegistrationStartsInTheRange()
        {
            Run("insert into zbgg (id, xmmc, sqlxdw, state, bmksrq) values (@key::text, '测试报建', '测试建设单位', '1', '2001-05-10 09:00')", key);
            Run("insert into zbgg_bd (id, ggbh, bdbh, bdbm, zbje) values (@key::text, @key::text, '01', 'GK-TEST-01', 100)", key);
            AgendaForm form = new AgendaForm();
            try
            {
                Control panel = form.Controls.Find("ucAgendaFindBase", true)[0];
                DataGridView grid = (DataGridView)form.Controls.Find("dgResult", true)[0];
                Workbench.Instance.Show();
                form.ShowDoc();
                SetDates(panel, "2001-05-01", "2001-05-31");
                form.InitData();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("GK-TEST-01", grid.Rows[0].Cells["bdbm"].Value);
                Assert.Equal("公告编号", grid.Columns["bdbm"].HeaderText);

                Run("update zbgg set state = '0' where id = @key", key);
                form.InitData();
                Assert.Equal(0, grid.Rows.Count);
            }
            finally
            {
                form.Close();
                Run("delete from zbgg_bd where ggbh = @key", key);
                Run("delete from zbgg where id = @key", key);
            }
        }

        [Fact]
        public void AgencyStatisticsCountTheAgencysIssuedAnnouncementsLotsAndReturnsInTheRange()
        {
            string agency = "DLT" + key;
            Pair[] p = { new Pair("@key", key), new Pair("@agency", agency) };
            CommonSrv.ExecuteNonQuery("insert into qy_list (id, qybh, qymc, zkf) values (@agency::text, @agency::text, '测试代理机构', '3')", p);
            CommonSrv.ExecuteNonQuery("insert into zbgg (id, messageid, dljgbh, state, blrq) values (@key::text, @key::text, @agency::text, '1', '2001-05-10')", p);
            CommonSrv.ExecuteNonQuery("insert into zbgg_bd (id, ggbh, bdbh, zbje) values (@key || '1', @key::text, '01', 100), (@key || '2', @key::text, '02', 200)", p);
            CommonSrv.ExecuteNonQuery("insert into backhistory (id, messageid, backdatetime) values (@key::text, @key::text, '2001-05-12')", p);
            try
            {
                UCDLJGYJJF panel = new UCDLJGYJJF();
                SetDates(panel, "2001-05-01", "2001-05-31");
                panel.DoSearch();
                DataRow row = panel.Found.Rows.Cast<DataRow>().Single(r => r["代理机构编号"].ToString() == agency);
                Assert.Equal("1|2|300|1|3", string.Join("|", row["代理项目数"], row["代理标段数"], row["招标金额"], row["退回次数"], row["记分"]));

                SetDates(panel, "2001-06-01", "2001-06-30");
                panel.DoSearch();
                row = panel.Found.Rows.Cast<DataRow>().Single(r => r["代理机构编号"].ToString() == agency);
                Assert.Equal("0|0|0|0", string.Join("|", row["代理项目数"], row["代理标段数"], row["招标金额"], row["退回次数"]));
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("delete from backhistory where id = @key", p);
                CommonSrv.ExecuteNonQuery("delete from zbgg_bd where ggbh = @key", p);
                CommonSrv.ExecuteNonQuery("delete from zbgg where id = @key", p);
                CommonSrv.ExecuteNonQuery("delete from qy_list where id = @agency", p);
            }
        }
    }
}
