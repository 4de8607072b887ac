/*
 * Runs the statistics panels and forms against the database and checks their found rows, grids or
 * exported workbooks. The tests work on rows dated 2001 that are stored under a random key. Most
 * tests insert their rows with Run, set a date range with SetDates, search, and then delete their
 * rows in a finally block, in the reverse of their insert order, so the tables are restored even
 * when an assertion fails. Exports are written to a temp file named after the key. Rows reads that
 * workbook back as pipe-joined text so whole lines can be compared as strings, and the file is
 * deleted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Base;
using LZTools.Dal;
using NORTAVEL.ContractStatistics;
using NORTAVEL.SRV;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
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
            // Find searches nested controls as well. Joining the results for both names lets one
            // helper serve both kinds of panel, and if both names are present the
            // startDateTimePicker result comes first. If neither exists, indexing [0] throws and
            // the test fails before it searches.
            Control[] pickers = panel.Controls.Find("startDateTimePicker", true).Concat(panel.Controls.Find("ucBeginTime", true)).ToArray();
            ((DateTimePicker)pickers[0]).Value = DateTime.Parse(begin);
            pickers = panel.Controls.Find("endDateTimePicker", true).Concat(panel.Controls.Find("ucEndTime", true)).ToArray();
            ((DateTimePicker)pickers[0]).Value = DateTime.Parse(end);
        }

        /// <summary>读回导出的工作簿：第一页各行的文字</summary>
        private static List<string> Rows(string file)
        {
            // The row range runs to LastRowNum + 1, and a missing row becomes an empty string, so
            // list indexes match sheet rows (the award export's title is at 0 and its data at 4).
            // DataFormatter returns each cell as its displayed text, and the cells are joined with
            // "|".
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                DataFormatter format = new DataFormatter();
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r))
                    .Select(row => row == null ? "" : string.Join("|", row.Cells.Select(c => format.FormatCellValue(c)))).ToList();
            }
        }

        /// <summary>一个 2001 年 3 月 8 日公示、中标价 1200 万元的中标标段</summary>
        private void InsertAward()
        {
            // The three rows share the key as id and as ggbh, with lot '01'. The award price is
            // stored as 12000000, which the export shows as 1200 and which the price bounds
            // 1000–1300 contain, so those bounds are read in that same scaled unit.
            Run("insert into zbgg (id, xmmc, sqlxdw, gcdd, childfbfs) values (@key::text, '测试中标项目', '测试建设单位', '测试地点', '公开招标')", key);
            Run("insert into tbbm_list (id, ggbh, bdbh, qymc, state_zbjg) values (@key::text, @key::text, '01', '测试中标单位', '1')", key);
            Run("insert into zbgs (id, ggbh, bdbh, zbj, gsrq) values (@key::text, @key::text, '01', 12000000, '2001-03-08')", key);
        }

        private void DeleteAward()
        {
            // Runs in the reverse of InsertAward's order.
            Run("delete from zbgs where id = @key", key);
            Run("delete from tbbm_list where id = @key", key);
            Run("delete from zbgg where id = @key", key);
        }

        private static UCZBXMHZFindBase AwardSummary(string lowest, string highest)
        {
            // Fixes the award window to March 2001, which holds the award posted on the 8th, and
            // writes the price bounds as text. The first test shows that an empty bound leaves
            // that side open. These controls are looked up without searching children, so they
            // must sit directly on the panel.
            UCZBXMHZFindBase panel = new UCZBXMHZFindBase();
            ((DateTimePicker)panel.Controls.Find("startzbtzsffsjdateTimePicker1", false)[0]).Value = new DateTime(2001, 3, 1);
            ((DateTimePicker)panel.Controls.Find("endzbtzsffsjdateTimePicker1", false)[0]).Value = new DateTime(2001, 3, 31);
            panel.Controls.Find("starttextBox1", false)[0].Text = lowest;
            panel.Controls.Find("endtextBox2", false)[0].Text = highest;
            panel.DoSearch();
            return panel;
        }

        [Fact]
        public void AwardSummaryPriceRangeReturnsTheAwardsInsideIt()
        {
            InsertAward();
            try
            {
                // 1200 lies between 1000 and 1300, so the test project is the only row found.
                // Below, a lower bound of 1300 alone excludes it, and an upper bound of 1300 alone
                // keeps it.
                Assert.Equal(new[] { "测试中标项目" }, AwardSummary("1000", "1300").Found.Rows.Cast<DataRow>().Select(r => r["项目名称"].ToString()).ToArray());
                Assert.Empty(AwardSummary("1300", "").Found.Rows);
                Assert.Single(AwardSummary("", "1300").Found.Rows);
            }
            finally
            {
                DeleteAward();
            }
        }

        [Fact]
        public void AwardSummaryExportFillsItsTemplateWithTheRows()
        {
            InsertAward();
            string file = Path.Combine(Path.GetTempPath(), key + ".xls");
            try
            {
                // Both price bounds are empty, so the whole March window is searched.
                UCZBXMHZFindBase panel = AwardSummary("", "");
                // The export runs inside AnswerDialogs with the temp path supplied, and that path
                // is then read back.
                UiFrameworkTests.AnswerDialogs(() => panel.DoExportExcel(panel.Found), file);
                List<string> rows = Rows(file);
                // Row 0 holds the title and row 3 the headers. Row 4 shows the stored lot '01' as
                // 1, the price 12000000 as 1200, and two empty cells after the location. With a
                // count of 5 rows, nothing may follow the single award row.
                Assert.Equal("中标项目汇总表", rows[0]);
                Assert.StartsWith("项目名称|标段编号|建设单位|中标单位", rows[3]);
                Assert.Equal("测试中标项目|1|测试建设单位|测试中标单位|测试地点|||2001-03-08|1200", rows[4]);
                Assert.Equal(5, rows.Count);
            }
            finally
            {
                File.Delete(file);
                DeleteAward();
            }
        }

        /// <summary>
        /// Exposes the command's Instance as the form it opened. Form only has a value after Run.
        /// </summary>
        private class BackHistory : FindBackHistoryCommand
        {
            public FormFindBackHistory Form
            {
                get { return (FormFindBackHistory)Instance; }
            }
        }

        [Fact]
        public void ReturnStatisticsOpensFromItsCommandWithThisMonthsReturns()
        {
            // Writes two rows that share messageid = key: one stamped now and one two months
            // earlier. The form's opening range must include the first row and not the older one.
            // The shared messageid lets a single delete in finally remove both rows.
            Run("insert into backhistory (id, messageid, backdatetime) values (@key::text, @key::text, localtimestamp(0)), (@key || 'old', @key::text, localtimestamp(0) - interval '2 months')", key);
            // A login is set and the workbench is shown before the command runs. The assertion
            // below then requires the form to be docked in the workbench's DockPanel.
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
            Workbench.Instance.Show();
            BackHistory command = new BackHistory();
            try
            {
                command.Run();
                Assert.Same(Workbench.Instance.DockPanel, command.Form.DockPanel);
                DataGridView grid = (DataGridView)command.Form.Controls.Find("dgResult", true)[0];
                string[] ids = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["id"].Value.ToString()).ToArray();
                Assert.Contains(key, ids);
                Assert.DoesNotContain(key + "old", ids);
            }
            finally
            {
                command.Form.Close();
                Run("delete from backhistory where messageid = @key", key);
            }
        }

        [Fact]
        public void MonthlyComparisonExportIsTitledWithTheYearOfItsFigures()
        {
            string file = Path.Combine(Path.GetTempPath(), key + ".xls");
            try
            {
                BiddingStatisticsControl panel = new BiddingStatisticsControl();
                panel.DoSearch();
                UiFrameworkTests.AnswerDialogs(() => panel.DoExportExcel(panel.Found), file);
                // With m_Now untouched, the title must begin with the current year.
                Assert.StartsWith(DateTime.Now.Year + " 年建设工程招投标情况逐月对比表", Rows(file)[0]);
                // 一年里没有中标项目时，上次查询的结果不再给出
                typeof(BiddingStatisticsControl).GetField("m_Now", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(panel, new DateTime(2001, 6, 1));
                panel.DoSearch();
                Assert.Empty(panel.Found.Rows.Cast<DataRow>());
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OpeningStatisticsExportHoldsTheGridsRowsUnderTheirHeaders()
        {
            Run("insert into zbgg (id, ggbh, xmmc, zbrmc, fbfs, childfbfs) values (@key::text, @key::text, '测试开标项目', '测试建设单位', '公开招标', '公开招标')", key);
            Run("insert into zbgg_bd (id, ggbh, bdbh, bdbm) values (@key::text, @key::text, '01', 'KB-TEST-01')", key);
            // The opening date is stored together with a time of 09:00.
            Run("insert into zbwj (id, ggbh, bdbh, kbrq, kbs) values (@key::text, @key::text, '01', '2001-05-10 09:00', '第一开标室')", key);
            string file = Path.Combine(Path.GetTempPath(), key + ".xls");
            KbtjAllForm form = new KbtjAllForm();
            try
            {
                Workbench.Instance.Show();
                form.ShowDoc();
                Control panel = form.Controls.Find("ucFindKbtjAll1", true)[0];
                SetDates(panel, "2001-05-01", "2001-05-31");
                form.InitData();
                // Clicks the panel's own btnExcel and supplies the temp path to its dialog.
                UiFrameworkTests.AnswerDialogs(() => ((Button)panel.Controls.Find("btnExcel", false)[0]).PerformClick(), file);
                List<string> rows = Rows(file);
                // Values are located by header text, so the checks do not depend on column order.
                // The two rows are the header and the one May opening.
                string[] heads = rows[0].Split('|');
                string[] values = rows[1].Split('|');
                Assert.Equal(2, rows.Count);
                Assert.Equal("KB-TEST-01", values[Array.IndexOf(heads, "招标公告")]);
                Assert.Equal("测试建设单位", values[Array.IndexOf(heads, "建设单位")]);
                Assert.Equal("第一开标室", values[Array.IndexOf(heads, "开标地点")]);

                // the bid documents store the opening date without its time (kbsj holds the time): one on the first day is in the range
                Run("update zbwj set kbrq = '2001-05-01' where id = @key", key);
                // After kbrq moves to the first day of the range with no time, one row remains, so
                // the lower bound includes the first day itself.
                form.InitData();
                Assert.Equal(1, ((DataGridView)form.Controls.Find("dgResult", true)[0]).Rows.Count);
            }
            finally
            {
                form.Close();
                File.Delete(file);
                Run("delete from zbwj where id = @key", key);
                Run("delete from zbgg_bd where id = @key", key);
                Run("delete from zbgg where id = @key", key);
            }
        }

        [Fact]
        public void ScheduleHoldsEachOpeningOnce()
        {
            Run("insert into zbgg (id, xmmc, childfbfs) values (@key::text, '测试日程项目', '公开招标')", key);
            Run("insert into zbgg_bd (id, ggbh, bdbh) values (@key || '1', @key::text, '01'), (@key || '2', @key::text, '02')", key);
            Run("insert into zbwj (id, ggbh, bdbh, wjmc, kbrq, kbsj) values (@key || '1', @key::text, '01', '招标文件.doc', '2001-05-10', '09:00'), (@key || '2', @key::text, '02', null, '2001-05-11', '14:30')", key);
            try
            {
                UCKBRCAP panel = new UCKBRCAP();
                ((CheckBox)panel.Controls.Find("userdefCheckBox", false)[0]).Checked = true;
                SetDates(panel, "2001-05-01", "2001-05-31");
                panel.DoSearch();
                // The announcement has two lots that open on different days, and one lot has a
                // null wjmc. The lot numbers must be exactly 01 and 02, so each opening appears
                // once. Sorting them keeps the check independent of the query's row order.
                Assert.Equal(new[] { "01", "02" }, panel.Found.Rows.Cast<DataRow>().Select(r => r["标段编号"].ToString()).OrderBy(b => b).ToArray());
            }
            finally
            {
                Run("delete from zbwj where ggbh = @key", key);
                Run("delete from zbgg_bd where ggbh = @key", key);
                Run("delete from zbgg where id = @key", key);
            }
        }

        [Fact]
        public void DirectAwardStatisticsFindsTheAwardsApprovedInTheRangeAndDropsTheFilterColumn()
        {
            // shrq falls on the last day of the range at 18:17, so the end bound must cover that
            // whole day. zbrq is also in March, so the April search below must find nothing.
            Run("insert into zjfb (id, xmmc, fbrmc, cbrmc, zbj, zbrq, shrq, state) values (@key::text, '测试直接发包', '测试发包人', '测试承包人', 1000, '2001-03-08', '2001-03-31 18:17', '1')", key);
            try
            {
                DirectAwardStatisticsControl panel = new DirectAwardStatisticsControl();
                SetDates(panel, "2001-03-01", "2001-03-31");
                panel.DoSearch();
                Assert.Equal(new[] { key }, panel.Found.Rows.Cast<DataRow>().Select(r => r["id"].ToString()).ToArray());
                // shrq is compared with the range but is not returned among Found's columns.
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
        public void ProjectStatisticsListsTheRegistrationsOfItsCategoryWithinThePickedDays()
        {
            // The two registrations fall on either side of the end bound: 18:00 on the 28th is
            // inside the range and 09:00 on the 29th is outside it, so only the plain key is
            // found.
            Run("insert into bj (id, xmmc, gclb, blrq) values (@key::text, '测试报建', '其它', '2001-09-28 18:00'), (@key || 'next', '测试报建', '其它', '2001-09-29 09:00')", key);
            try
            {
                UCStatisticsFindBase panel = new UCStatisticsFindBase();
                // The panel places its result in DGV's DataSource, so a grid must be supplied
                // before searching.
                panel.DGV = new DataGridView();
                SetDates(panel, "2001-09-01", "2001-09-28");
                ((ComboBox)panel.Controls.Find("typeComboBox", true)[0]).SelectedItem = "其它";
                // The search runs inside AnswerDialogs, and the value that helper returns must be
                // 0.
                Assert.Equal(0, UiFrameworkTests.AnswerDialogs(panel.DoSearch));
                Assert.Equal(new[] { key }, ((DataTable)panel.DGV.DataSource).Rows.Cast<DataRow>().Select(r => r["id"].ToString()).ToArray());
            }
            finally
            {
                Run("delete from bj where id like @key || '%'", key);
            }
        }

        [Fact]
        public void AgendaListsTheLotsOfIssuedAnnouncementsWhoseRegistrationStartsInTheRange()
        {
            // The announcement is issued (state '1') and its bmksrq falls inside May. Once state
            // is set to '0' below, the same search returns no rows.
            Run("insert into zbgg (id, xmmc, sqlxdw, state, bmksrq) values (@key::text, '测试报建', '测试建设单位', '1', '2001-05-10 09:00')", key);
            Run("insert into zbgg_bd (id, ggbh, bdbh, bdbm, zbje) values (@key::text, @key::text, '01', 'GK-TEST-01', 100)", key);
            AgendaForm form = new AgendaForm();
            try
            {
                // The panel and grid are looked up before ShowDoc; they already exist once the
                // form is constructed.
                Control panel = form.Controls.Find("ucAgendaFindBase", true)[0];
                DataGridView grid = (DataGridView)form.Controls.Find("dgResult", true)[0];
                Workbench.Instance.Show();
                form.ShowDoc();
                SetDates(panel, "2001-05-01", "2001-05-31");
                form.InitData();
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("GK-TEST-01", grid.Rows[0].Cells["bdbm"].Value);
                // The bdbm column is shown under the header 公告编号.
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
        public void QuotationsAreTheBidsOpenedFromTheFirstToTheLastPickedDay()
        {
            Run("insert into zbgg (id, xmmc, sqlxdw) values (@key::text, '测试报价项目', '测试建设单位')", key);
            Run("insert into tbbm_list (id, ggbh, bdbh, qymc, bj) values (@key::text, @key::text, '01', '测试投标单位', '100')", key);
            // The bid opens on the 21st. A range ending on the 20th excludes it, and the one-day
            // range 21–21 includes it.
            Run("insert into zbwj (id, ggbh, bdbh, kbrq) values (@key::text, @key::text, '01', '2001-05-21')", key);
            try
            {
                UCQuotationFindBase panel = new UCQuotationFindBase();
                SetDates(panel, "2001-05-01", "2001-05-20");
                panel.DoSearch();
                // The key holds only hex digits, so it can sit inside the quoted DataTable filter.
                Assert.Empty(panel.Found.Select("id = '" + key + "'"));
                SetDates(panel, "2001-05-21", "2001-05-21");
                panel.DoSearch();
                Assert.Equal("测试投标单位", panel.Found.Select("id = '" + key + "'").Single()["qymc"]);
            }
            finally
            {
                Run("delete from zbwj where id = @key", key);
                Run("delete from tbbm_list where id = @key", key);
                Run("delete from zbgg where id = @key", key);
            }
        }

        [Fact]
        public void AnnouncementCountTakesInTheWholeFirstAndLastDay()
        {
            // Two announcements fall on the same day, at 00:00 and at 23:30. A one-day range that
            // counts 2 shows that both the start and the end of that day are inside the range.
            Run("insert into zbgg (id, state, fbfs, bmksrq) values (@key::text, '1', '公开招标', '2001-05-10 00:00'), (@key || '2', '1', '公开招标', '2001-05-10 23:30')", key);
            GgCountForm form = new GgCountForm();
            try
            {
                Workbench.Instance.Show();
                form.ShowDoc();
                SetDates(form.Controls.Find("ucFindGgCount1", true)[0], "2001-05-10", "2001-05-10");
                form.InitData();
                Assert.Equal("2", ((DataGridView)form.Controls.Find("dgResult", true)[0]).Rows[0].Cells["公告个数"].Value.ToString());
            }
            finally
            {
                form.Close();
                Run("delete from zbgg where id like @key || '%'", key);
            }
        }

        [Fact]
        public void AgencyStatisticsCountTheAgencysIssuedAnnouncementsLotsAndReturnsInTheRange()
        {
            // The agency id is DLT followed by the key, so it cannot match an existing agency.
            string agency = "DLT" + key;
            // Both parameters are bound for every statement, including statements that use only
            // one of them.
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
                // Traced: one announcement gives 1 project; lots of 100 and 200 give 2 lots and
                // 300; one backhistory row on the 12th gives 1 return; and 记分 is 3, matching the
                // zkf written for the agency.
                Assert.Equal("1|2|300|1|3", string.Join("|", row["代理项目数"], row["代理标段数"], row["招标金额"], row["退回次数"], row["记分"]));

                SetDates(panel, "2001-06-01", "2001-06-30");
                panel.DoSearch();
                // For June the agency's row is still found, with every count at zero. 记分 is not
                // compared here.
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
