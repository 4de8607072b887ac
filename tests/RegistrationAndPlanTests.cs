/*
 * UI tests that drive the registration and plan forms against the live database and a local HTTP
 * file server, then check the stored rows, the workflow nodes and the uploaded files. Each test
 * instance gets its own random suffix, which keeps project names and approval numbers distinct,
 * and its own temp directory, which the file server serves. The constructor sets the logged-in
 * user before any form is built, and Dispose stops the server. The helpers fill an editor's
 * required fields, read back an uploaded approval file and delete every row keyed by a
 * registration number; each test calls the delete in a finally block so a failed assertion leaves
 * no data behind.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Base;
using Base.Forms;
using BL_ZBTB_BJ.Forms.Controls;
using ICSharpCode.Core;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
using LZTools.Forms;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.BJ.Froms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 工程报建和发包方案：新增、校验、附件、编辑、流程步骤、按编号删除（需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class RegistrationAndPlanTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters from a new GUID, appended to names and approval numbers; a reused
        /// approval number is refused with "批准文号已存在！", as the plan test shows.
        /// </summary>
        private readonly string suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Served by the file server; StoredFile looks for uploaded approval files in its Zbblxwj
        /// subfolder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "ztb-files-" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener server;

        public RegistrationAndPlanTests()
        {
            // Must run before any form is created, so that saves and workflow commits run as this
            // user.
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "系统管理员" };
            server = FileServiceTests.StartServer(root);
        }

        public void Dispose()
        {
            server.Stop();
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; a missing name throws
        /// IndexOutOfRangeException and a different control type throws InvalidCastException, so a
        /// renamed control fails the test here.
        /// </summary>
        private static T Item<T>(Control editor, string name) where T : Control
        {
            return (T)editor.Controls.Find(name, true)[0];
        }

        /// <summary>填写报建的必填项（下拉框选字典的第一项）和立项批文，返回报建编号</summary>
        private string FillRegistration(UCEditBJ editor)
        {
            foreach (string combo in new[] { "ucGclb", "ucSpbm", "ucBjglbm" })
                Item<UCDataComboBox>(editor, combo).SelectedIndex = 1;
            // The suffix makes both texts unique, so repeated runs do not collide on the
            // approval-number check.
            Item<Control>(editor, "ucXmmc").Text = "测试报建" + suffix;
            Item<Control>(editor, "ucPzwh").Text = "测试文号" + suffix;
            Item<Control>(editor, "ucJSYDWH").Text = "测试用地";
            Item<Control>(editor, "ucGcdd").Text = "测试地点";
            Item<Control>(editor, "ucGcgm").Text = "1000平方米";
            Item<Control>(editor, "ucTzje").Text = "5000";
            // A real local file with known content; after saving, StoredFile must return the same
            // text, which proves the upload happened.
            string local = Path.Combine(Path.GetTempPath(), "ztb-lxpw-" + suffix + ".doc");
            File.WriteAllText(local, "立项批文");
            UCEditUploadFile file = Item<UCEditUploadFile>(editor, "ucEditUploadFile1");
            // Filling the name and path fields of the upload control is enough for the form's save
            // to send the file.
            file.ucWjmc.Text = Path.GetFileName(local);
            file.ucWjdz.Text = local;
            // The registration number is not typed in; it is read from the editor after LoadDataPK
            // in Add mode has filled it.
            return editor.ucBjbh.Text;
        }

        /// <summary>报建的立项批文在文件服务器上的内容</summary>
        private string StoredFile(string bjbh)
        {
            // Only the file name part of the stored address is used, joined with the server root,
            // so the check reads the copy the server wrote rather than the local source.
            string stored = CommonSrv.ExecuteScalarStr("select wjdz from uploadfile where filetype = 'lxwj' and bjbh = '" + bjbh + "'");
            return File.ReadAllText(Path.Combine(root, "Zbblxwj", Path.GetFileName(stored)));
        }

        private static void DeleteRegistration(string bjbh)
        {
            // Workflow messages are removed first because dt_deletemessage finds them through fbfa
            // ids, which the loop below deletes; the child tables are then cleared before the bj
            // row.
            Pair[] p = { new Pair("@bjbh", bjbh) };
            CommonSrv.ExecuteNonQuery("select dt_deletemessage(id) from fbfa where bjbh = @bjbh", p);
            foreach (string table in new[] { "uploadfile", "fbfa_list", "fbfa", "bj" })
                CommonSrv.ExecuteNonQuery("delete from " + table + " where bjbh = @bjbh", p);
        }

        [Fact]
        public void NewRegistrationIsRefusedEmptyThenSavedWithItsFileAndSubmitted()
        {
            FormZBTB_BJ_Add form = new FormZBTB_BJ_Add();
            // With messages not shown, results are read from form.Message instead of dialogs.
            form.AutoShowMessage = false;
            form.InitData();
            // Add mode needs a fresh id and must follow InitData, which loads the dictionaries the
            // combos select from.
            form.LoadDataPK(CommonSrv.GetID(), "Add");
            // An empty form is refused, and the message names the first missing field.
            Assert.False(form.DoSaveCommand());
            Assert.Contains("项目名称不能为空！", form.Message);

            string bjbh = FillRegistration(form.FirstEdit as UCEditBJ);
            try
            {
                Assert.True(form.DoSaveCommand(), form.Message);
                // The stored category equals the combo's displayed text.
                Assert.Equal(Item<Control>(form, "ucGclb").Text, CommonSrv.ExecuteScalarStr("select gclb from bj where bjbh = '" + bjbh + "'"));
                Assert.Equal("立项批文", StoredFile(bjbh));
                Assert.True(form.DoAuditCommand(), form.Message);   // 提审
                // Submitting for review moves the registration from state 0 to 1.
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select state from bj where bjbh = '" + bjbh + "'"));
                form.Close();
            }
            finally
            {
                DeleteRegistration(bjbh);
            }
        }

        /// <summary>
        /// After a registration is saved and viewed, a new Add must clear the fields and the
        /// attachment path, and the second save must upload its own file rather than reuse the
        /// first.
        /// </summary>
        [Fact]
        public void NewAfterAViewedRegistrationStartsEmptyAndSavesItsOwnFile()
        {
            FormZBTB_BJ_Add form = new FormZBTB_BJ_Add();
            form.AutoShowMessage = false;
            form.InitData();
            form.LoadDataPK(CommonSrv.GetID(), "Add");
            UCEditBJ editor = (UCEditBJ)form.FirstEdit;
            string first = FillRegistration(editor), second = null;
            try
            {
                Assert.True(form.DoSaveCommand(), form.Message);
                // Reloading the saved record in view mode comes before the new Add, which is the
                // sequence that must still start empty.
                form.LoadDataPK(form.PK, "view");
                form.LoadDataPK(CommonSrv.GetID(), "Add");   // 新增
                Assert.Equal("", Item<Control>(editor, "ucXmmc").Text);
                Assert.Equal("", Item<UCEditUploadFile>(editor, "ucEditUploadFile1").ucWjdz.Text);
                second = FillRegistration(editor);
                // Gives the second registration its own approval number; FillRegistration would
                // otherwise repeat the first one's.
                Item<Control>(editor, "ucPzwh").Text = "测试文号二" + suffix;
                Assert.True(form.DoSaveCommand(), form.Message);
                Assert.NotEqual(first, second);
                Assert.Equal("立项批文", StoredFile(first));
                Assert.Equal("立项批文", StoredFile(second));
                form.Close();
            }
            finally
            {
                DeleteRegistration(first);
                // second stays null if the test fails before the second fill.
                DeleteRegistration(second ?? "");
            }
        }

        /// <summary>
        /// Exposes the protected editors and the button handlers of the plan form so the test can
        /// press Edit, Save and New without clicking.
        /// </summary>
        private class PlanForm : FormEditFBFA
        {
            public UCEditBJ Registration
            {
                get { return ucEditBJ1; }
            }

            public UCEditFBFA Lots
            {
                get { return ucEditFBFA1; }
            }

            public void Edit()
            {
                DoEditClick();
            }

            public void Save()
            {
                DoSaveClick();
            }

            public void New()
            {
                DoNewClick();
            }
        }

        /// <summary>
        /// Exposes the command's Instance so the test can open the plan list as a docked form.
        /// </summary>
        private class PlanList : FBFAWshCommand
        {
            public DockContent Form
            {
                get { return Instance; }
            }
        }

        private class RegistrationList : BJWshCommand
        {
            public DockContent Form
            {
                get { return Instance; }
            }
        }

        /// <summary>在未审列表（只列 state 0）中选中报建编号为 bjbh 的行，执行删除命令并确认</summary>
        private static void DeleteSelected(DockContent list, string grid, string bjbh, AbstractCommand command)
        {
            ((FormDoc)list).ShowDoc();
            ((FormDoc)list).InitData();
            DataGridView rows = Item<DataGridView>(list, grid);
            // Every listed row must be in state 0, confirming this is the unreviewed list.
            Assert.All(((DataTable)rows.DataSource).Rows.Cast<DataRow>(), r => Assert.Equal("0", r["state"].ToString()));
            // Single throws if the number appears zero or several times; the first visible cell is
            // chosen because WinForms refuses an invisible cell as the current cell.
            rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["bjbh"].ToString() == bjbh)
                .Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            command.Owner = list;
            // The command runs with its owner set to the list, and exactly one dialog, the
            // confirmation, must be answered.
            Assert.Equal(1, UiFrameworkTests.AnswerDialogs(command.Run));
            list.Close();
        }

        [Fact]
        public void NewPlanIsSavedWithItsLotEditedOnItsRegistrationTabAndDeletedByNumber()
        {
            PlanForm plan = new PlanForm();
            plan.AutoShowMessage = false;
            // Gives the form the module and right it needs for adding.
            plan.CurrentModule = new BaseRightInfo("招投标管理_发包方案", "新增发包方案基本信息", "2", "添加");
            plan.InitData();
            plan.LoadDataPK(CommonSrv.GetID(), "Add");
            string bjbh = FillRegistration(plan.Registration), second = "";
            try
            {
                // Adds the lot straight to the editor's lot list, skipping the lot dialog.
                plan.Lots.bd.Add(new DMNFBFA_List { Id = CommonSrv.GetID(), Bdbh = "01", Fbnr = "土建", Htgsj = 100, State = "0" });
                plan.Save();
                Assert.Equal("保存成功！", plan.Message);
                // A successful save puts the registration tab back into view mode.
                Assert.Equal(LZDataAction.View, plan.Registration.Action);
                // Lots are joined to the plan through fbbh; the aggregate must be just "01", so
                // exactly one lot was saved.
                Assert.Equal("01", CommonSrv.ExecuteScalarStr("select string_agg(l.bdbh, ',') from fbfa_list l join fbfa f on f.id = l.fbbh where f.bjbh = '" + bjbh + "'"));
                Assert.Equal("立项批文", StoredFile(bjbh));
                // 新方案进入发包方案流程，第一步（提交）为当前步骤
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select n.code from nodes n join fbfa f on f.id = n.messageid where n.status = 2 and f.bjbh = '" + bjbh + "'"));

                // 编辑：报建页同方案页一起可编辑，保存后回到浏览
                plan.Edit();
                Assert.Equal(LZDataAction.Edit, plan.Registration.Action);
                Item<Control>(plan.Registration, "ucGcdd").Text = "新地点";
                plan.Save();
                Assert.Equal("新地点", CommonSrv.ExecuteScalarStr("select gcdd from bj where bjbh = '" + bjbh + "'"));
                Assert.Equal(LZDataAction.View, plan.Registration.Action);
                // 删去已保存的标段：不保存时标段和它的附件都还在，保存时一起删去
                string lot = "select count(*) from uploadfile where bdbh = '01' and bjbh = '" + bjbh + "' union all select count(*) from fbfa_list where bjbh = '" + bjbh + "'";
                // A lot attachment is inserted directly, so the test can check that it is deleted
                // with the lot.
                CommonSrv.ExecuteNonQuery("insert into uploadfile (id, bjbh, bdbh, wjmc) values ('" + CommonSrv.GetID() + "', '" + bjbh + "', '01', '标段附件')");
                Workbench.Instance.Show();
                // Opens the given form on this plan, switches to the lots tab, enters edit mode,
                // selects the first lot and calls the private delete handler through reflection,
                // answering its one confirmation.
                Action<PlanForm> deleteLot = lots =>
                {
                    lots.ShowDoc();
                    Item<TabControl>(lots, "tabControl1").SelectedIndex = 1;
                    lots.FK = bjbh;
                    lots.LoadDataPK(plan.PK, "view");
                    lots.Edit();
                    Item<ListView>(lots.Lots, "livBD").Items[0].Selected = true;
                    Assert.Equal(1, UiFrameworkTests.AnswerDialogs(() => typeof(UCEditFBFA).GetMethod("btnDelete_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(lots.Lots, new object[] { null, EventArgs.Empty })));
                };
                // A second form on the same plan that deletes the lot and closes without saving
                // must leave both counts at 1.
                PlanForm unsaved = new PlanForm { AutoShowMessage = false, CurrentModule = plan.CurrentModule };
                unsaved.InitData();
                deleteLot(unsaved);
                unsaved.Close();
                Assert.Equal("1,1", string.Join(",", CommonSrv.ExecuteQuery(lot).Rows.Cast<DataRow>().Select(r => r[0])));
                deleteLot(plan);
                plan.Save();
                // Deleting on the main form and saving removes the lot row and its attachment
                // together.
                Assert.Equal("0,0", string.Join(",", CommonSrv.ExecuteQuery(lot).Rows.Cast<DataRow>().Select(r => r[0])));
                // 窗体的新增（所看方案的报建为 FK，与 查看发包方案 相同）：新的方案和报建
                plan.FK = bjbh;
                // The plan is viewed again with its registration as FK before New, as when a plan
                // is opened from the list.
                plan.LoadDataPK(plan.PK, "view");
                plan.New();
                // New must produce a different registration number and an empty editor.
                Assert.NotEqual(bjbh, plan.Registration.ucBjbh.Text);
                Assert.Equal("", Item<Control>(plan.Registration, "ucXmmc").Text);
                // 新的方案再次保存时不与自己的批准文号相比，别的报建的批准文号仍不行
                second = FillRegistration(plan.Registration);
                Item<Control>(plan.Registration, "ucPzwh").Text = "测试文号三" + suffix;
                plan.Lots.bd.Add(new DMNFBFA_List { Id = CommonSrv.GetID(), Bdbh = "01", Fbnr = "土建", Htgsj = 100, State = "0" });
                plan.Save();
                plan.Edit();
                // A second save after Edit must succeed, because the check skips the record's own
                // approval number.
                plan.Save();
                Assert.Equal("保存成功！", plan.Message);
                plan.Edit();
                // This is the first registration's approval number, so the save must be refused.
                Item<Control>(plan.Registration, "ucPzwh").Text = "测试文号" + suffix;
                plan.Save();
                Assert.Contains("批准文号已存在！", plan.Message);
                plan.Close();

                // 按编号删除：发包方案，然后报建
                Workbench.Instance.Show();
                // The plan is deleted first, then its registration.
                DeleteSelected(new PlanList().Form, "dgResult", bjbh, new FBFAListByIdDelCommand());
                Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from fbfa where bjbh = '" + bjbh + "'"));
                DeleteSelected(new RegistrationList().Form, "dgvBJ", bjbh, new BJListDelByBJbhCommand());
                Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from bj where bjbh = '" + bjbh + "'"));
            }
            finally
            {
                DeleteRegistration(bjbh);
                DeleteRegistration(second);
            }
        }

        [Fact]
        public void ANewLotIsNumberedByItsCategoryAndMethodAndASeededLotOpensForEditing()
        {
            // 新标段：标段类别（工程类别）代码 + 两位序号 + 实际发包方式代码，如房屋建筑、公开招标的第 4 个标段为 F04G
            ZBTB.Froms.FormEditFBFA_List lot = new ZBTB.Froms.FormEditFBFA_List(new DMNFBFA_List { Bjbh = "KSS" + DateTime.Now.Year + "0001", Bdbh = "", State = "0" });
            // Count 3 means three lots already exist, so the new lot's serial is 04.
            lot.OnAction = LZDataAction.Add;
            lot.Count = 3;
            lot.Show();
            // Picking the first category and the first method gives the F and G codes in the
            // expected number.
            Item<UCDataComboBox>(lot, "ucBdlb").SelectedIndex = 1;
            Item<UCDataComboBox>(lot, "ucSjfbfs").SelectedIndex = 1;
            // Several controls carry the name ucBdbh; the test reads the last match.
            Assert.Equal("F04G", lot.Controls.Find("ucBdbh", true).Last().Text);
            lot.Close();

            // 已有的标段在修改中打开，序号取自标段编号
            lot = new ZBTB.Froms.FormEditFBFA_List((DMNFBFA_List)CommonSrv.LoadEntity(new DMNFBFA_List { Id = "FL-GK-2" }));
            // A seeded lot opened for editing.
            lot.OnAction = LZDataAction.Edit;
            lot.Show();
            // The serial comes from the seeded lot's number, so Count is 2.
            Assert.Equal(2, Item<UCEditFBFAList>(lot, "ucEditFBFAList1").Count);
            lot.Close();
        }

        [Fact]
        public void PlanPassesItsReviewStepAndItsConfirmationStep()
        {
            string bjbh = "T-" + suffix, plan = "FBFA-" + suffix, gg = "GG-" + suffix, message = "MSG-" + suffix;
            Pair[] p = { new Pair("@bjbh", bjbh), new Pair("@plan", plan), new Pair("@gg", gg), new Pair("@message", message) };
            // Seeds a registration, a plan and one lot in state 1; the ::text casts let one
            // parameter fill several text columns.
            CommonSrv.ExecuteNonQuery("insert into bj (id, bjbh, xmmc, sqlxdw, gclb, gcdd, pzwh, spbm, tzje, gyzj, state) "
                + "values (@bjbh::text, @bjbh::text, '测试工程', '测试建设单位', '市政工程', '测试地点', @bjbh::text, '市发改委', 1000, 100, '0')", p);
            CommonSrv.ExecuteNonQuery("insert into fbfa (id, bjbh, state) values (@plan, @bjbh, '0')", p);
            CommonSrv.ExecuteNonQuery("insert into fbfa_list (id, bjbh, fbbh, bdbh, fbnr, htgsj, state) values (@plan::text, @bjbh, @plan::text, '01', '土建', 100, '1')", p);
            try
            {
                // 发包方案审核（发包方案流程的第 2 步）：提交即审核，流程结束
                FBBLL.CreateFlow(plan, "WFT01", "agent");
                // Commits step 1 (submit) so the review step becomes the current node.
                CommonSrv.ExecuteNonQuery("select wf_commit(@plan, '1', 'agent', '提交')", p);
                Workbench.Instance.Show();
                // Opens the form for the review step, keyed by the plan id for both record and
                // message.
                FormEditExBase review = FormToDo.OpenStep("FormWorkFlowFBFA", plan, plan);
                review.AutoShowMessage = false;
                // 隐藏的按钮没有焦点（第一个编辑面板在未显示的选项卡页上）
                Assert.DoesNotContain(review.Controls.Find("pnlBottom", true)[0].Controls.Cast<Control>(), b => !b.Visible && b.Focused);
                AnnouncementTests.Click(review, "提交");
                // Submitting the review sets the plan to state 1 and leaves no current node, so
                // the flow has ended.
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select state from fbfa where id = '" + plan + "'"));
                Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from nodes where status = 2 and messageid = '" + plan + "'"));
                review.Close();
                ZBGGBLL.DeleteMessage(plan);    // 已审的方案没有发包方案流程，如种子数据的方案

                // 发包方案确认（资格后审公告流程的第 5 步）：按公告的流程消息打开公告的发包方案
                CommonSrv.ExecuteNonQuery("insert into zbgg (id, messageid, bjbh) values (@gg, @message, @bjbh)", p);
                // Links lot 01 of the registration to the announcement, which is how the
                // confirmation step finds its plan.
                CommonSrv.ExecuteNonQuery("insert into zbgg_bd (id, ggbh, bjbh, bdbh) values (@gg::text, @gg::text, @bjbh, '01')", p);
                FBBLL.CreateFlow(message, "WFT12", "agent");
                // Commits steps 1 to 4 of the announcement flow, so step 5, the confirmation, is
                // current.
                foreach (string step in new[] { "1", "2", "3", "4" })
                    CommonSrv.ExecuteNonQuery("select wf_commit(@message, @step, 'admin', '同意')", new Pair[] { new Pair("@message", message), new Pair("@step", step) });
                FormEditExBase confirm = FormToDo.OpenStep("FormWorkFlowFBFAWszb", gg, message);
                confirm.AutoShowMessage = false;
                // Opened through the announcement and its message, the form must still load the
                // plan as its record.
                Assert.Equal(plan, confirm.PK);
                Assert.True(confirm.Controls.Find("btnEditBD", true)[0].Enabled);
                AnnouncementTests.Click(confirm, "提交");
                Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from nodes where status = 2 and messageid = '" + message + "'"));
                // After confirmation no message remains under the plan id.
                Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from messages where id = '" + plan + "'"));
                confirm.Close();
            }
            finally
            {
                // Removes the announcement and its flow message before the plan's message and the
                // registration rows.
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @gg, @message", new Pair[] { new Pair("@gg", gg), new Pair("@message", message) });
                ZBGGBLL.DeleteMessage(plan);
                DeleteRegistration(bjbh);
            }
        }
    }
}
