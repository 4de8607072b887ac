/*
 * These are xUnit UI tests for the zbgg edit, list and audit forms, and they run against a real
 * database. Each test either seeds its own rows (InsertProject, or CopySample/CopyAnnouncement
 * over seeded samples) or reads seeded ones. It then opens forms through their commands or the
 * to-do list, presses toolbar buttons by reflection and checks the zbgg, zbgg_bd, nodes and
 * messages tables. The current user is the static Base.RightManager.RightInfo.Data, which tests
 * replace partway through. Tests sharing the "ui" collection run one at a time. Finally blocks
 * remove the test rows through dt_zbgg_del2 and DeleteProject.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Base;
using Base.Forms;
using JALNENIA;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 招标公告（FormEditZBGG）：添加并保存一条公开招标公告，浏览已有公告（需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class AnnouncementTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts as the agent user. That
        /// user's CompanyCode DL001 matches the dljgbh that InsertProject writes.
        /// </summary>
        public AnnouncementTests()
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "agent", UserName = "张代理", Type = "代理机构", CompanyCode = "DL001", Company = "华信招标代理有限公司" };
        }

        /// <summary>
        /// Exposes the designer field ucEditZBGG1 so that tests can inspect the editor.
        /// </summary>
        private class Form : FormEditZBGG
        {
            public UCEditZBGG Editor
            {
                get { return ucEditZBGG1; }
            }
        }

        /// <summary>一个报建、已审的发包方案和它的一个标段（01）</summary>
        private static void InsertProject(string bjbh, string xmmc, string pzwh, string sjfbfs, string iswszb)
        {
            // One parameter array serves all three inserts. Every row's id equals bjbh, which lets
            // DeleteProject and the copy at the start of the first test find them.
            Pair[] p = { new Pair("@bjbh", bjbh), new Pair("@xmmc", xmmc), new Pair("@pzwh", pzwh), new Pair("@sjfbfs", sjfbfs), new Pair("@iswszb", iswszb) };
            CommonSrv.ExecuteNonQuery("insert into bj (id, bjbh, xmmc, sqlxdw, gcdd, pzwh, spbm) values (@bjbh::text, @bjbh::text, @xmmc, '测试建设单位', '测试地点', @pzwh, '测试审批部门')", p);
            CommonSrv.ExecuteNonQuery("insert into fbfa (id, bjbh, state) values (@bjbh::text, @bjbh::text, '1')", p);
            // Writes a single lot '01' for agency DL001. The sjfbfs and iswszb arguments choose
            // the tender kind, and the post-qualification test passes iswszb '1'.
            CommonSrv.ExecuteNonQuery("insert into fbfa_list (id, bjbh, bdbh, fbnr, gcgm, jzmj, htgsj, sjfbfs, iswszb, dljgbh, dljgmc, bdlb, rwlb) "
                + "values (@bjbh::text, @bjbh::text, '01', '土建', '1000平方米', 1000, 200, @sjfbfs, @iswszb, 'DL001', '华信招标代理有限公司', '房屋建筑', '施工')", p);
        }

        private static void DeleteProject(string bjbh)
        {
            Pair[] p = { new Pair("@bjbh", bjbh) };
            // Removes rows in the reverse order of InsertProject.
            CommonSrv.ExecuteNonQuery("delete from fbfa_list where bjbh = @bjbh", p);
            CommonSrv.ExecuteNonQuery("delete from fbfa where bjbh = @bjbh", p);
            CommonSrv.ExecuteNonQuery("delete from bj where bjbh = @bjbh", p);
        }

        /// <summary>按下流程工具栏上标题为 caption 的按钮</summary>
        internal static void Click(FormEditExBase form, string caption)
        {
            // Find is not recursive here, so the button must be a direct child of pnlBottom.
            // Single throws unless exactly one btnFlow button has that caption.
            Button button = form.Controls.Find("pnlBottom", false)[0].Controls.OfType<Button>().Single(b => b.Text == caption && b.Name.StartsWith("btnFlow"));
            // Invokes the protected OnClick directly. Unlike PerformClick, it fires even when the
            // button is not visible or enabled, so the form does not have to be shown.
            typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        private static T Item<T>(Control editor, string name) where T : Control
        {
            // Searches the whole control tree and takes the first match. With no match, indexing
            // [0] throws and the test fails.
            return (T)editor.Controls.Find(name, true)[0];
        }

        [Fact]
        public void NewOpenTenderAnnouncementIsSavedWithItsLotAndWorkflow()
        {
            // The first 8 hex digits of a fresh Guid keep project keys from clashing across runs.
            string bjbh = "T-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            InsertProject(bjbh, "测试工程", "测批1号", "公开招标", "0");
            // Copies lot 01 into a second lot 02 with id bjbh-2, so the editor lists two lots
            // (checked below) and only one is selected.
            CommonSrv.ExecuteNonQuery("insert into fbfa_list (id, bjbh, bdbh, fbnr, sjfbfs, iswszb, dljgbh, dljgmc) select bjbh || '-2', bjbh, '02', '安装', sjfbfs, iswszb, dljgbh, dljgmc from fbfa_list where id = @bjbh", new Pair[] { new Pair("@bjbh", bjbh) });
            // 列表为没有公告的报建发起流程（FormFindZBGG.SelectedPK），新增命令按报建编号添加
            string messageId = CommonSrv.GetID();
            // Starts the workflow before the form opens. Its messageId becomes the form's FK.
            FBBLL.CreateFlow(messageId, FBBLL.GetWorkFlowTemplateId("2"), "agent");
            // Stays null if the save never happens; the finally block then passes "".
            string id = null;
            try
            {
                Form form = new Form();
                form.AutoShowMessage = false;
                form.WorkMode = AppWorkMode.WorkFlowView;
                form.FK = messageId;
                // Opens the form in Add mode for the project key bjbh.
                form.LoadDataPK(bjbh, "Add");
                Assert.Equal(LZDataAction.Add, form.Editor.Action);
                Assert.Equal("测试工程", Item<Control>(form.Editor, "ucXmmc").Text);
                Assert.Equal(2, form.Editor.BDlist.Count);
                Item<Control>(form.Editor, "ucZdbds").Text = "1";
                Item<ListView>(form.Editor, "lvBDList").Items[0].Checked = true;      // 只选 01
                form.Editor.isUploadYswj[0] = true;     // 标段对话框（FormEditBD）已保存预审文件
                // The current step is read as the code of the node with status 2. It is 1 before
                // anything is submitted.
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + messageId + "' and status = 2"));
                // 同一窗口中暂存后再保存并提交：更新已保存的标段，未选的 02 仍不保存
                Click(form, "暂存");
                // Saving the draft first makes submit update the lot it already stored. That is
                // why the lot query below still expects only 01.
                Click(form, "保存并提交");

                id = form.PK;
                // The saved zbgg row gets its own key, which is separate from the project key.
                Assert.NotEqual(bjbh, id);      // 公告有自己的主键：同一报建的另一标段可另发公告
                Assert.Equal(bjbh + "|" + messageId, CommonSrv.ExecuteScalarStr("select bjbh || '|' || messageid from zbgg where id = '" + id + "'"));
                Assert.Equal("01", CommonSrv.ExecuteScalarStr("select string_agg(bdbh, ',') from zbgg_bd where ggbh = '" + id + "'"));
                Assert.Equal("2", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + messageId + "' and status = 2"));
                // 代理机构在下一步办理前撤回，再提交
                Click(form, "撤回");
                // Withdrawing moves the step back from 2 to 1, and the next submit moves it to 2
                // again.
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + messageId + "' and status = 2"));
                Click(form, "保存并提交");
                Assert.Equal("2", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + messageId + "' and status = 2"));
                form.Close();

                // 分中心审核（R03）在待办中找到它，在其步骤窗体中退回
                Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "系统管理员" };
                System.Data.DataRow todo = FormToDo.ToDo("admin").Rows.Cast<System.Data.DataRow>().Single(r => r["messageid"].ToString() == messageId);
                Assert.Equal("FormEditZBGGFZR|" + id, todo["formname"] + "|" + todo["dataid"]);
                // Opens the step form named by the to-do row and loaded with the saved key.
                FormEditExBase review = FormToDo.OpenStep("FormEditZBGGFZR", id, messageId);
                review.AutoShowMessage = false;
                Click(review, "退回");
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + messageId + "' and status = 2"));
                // Sending back returns the flow to step 1 and writes one backhistory row.
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select count(*) from backhistory where messageid = '" + messageId + "'"));
                review.Close();
            }
            finally
            {
                // TSqlTranslator.Translate rewrites this exec form as select * from
                // dt_zbgg_del2(...), with the arguments in order.
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id, @messageid", new Pair[] { new Pair("@id", id ?? ""), new Pair("@messageid", messageId) });
                DeleteProject(bjbh);
            }
        }

        [Fact]
        public void ExistingAnnouncementOpensInViewModeWithItsData()
        {
            // Relies on the seeded announcement GG-GK-1, its message MSG-GK-1 and its single lot
            // F01G.
            Form form = new Form();
            form.WorkMode = AppWorkMode.WorkFlowView;
            form.LoadDataPK("GG-GK-1", "view");
            Assert.True(form.Editor.HasData);
            Assert.Equal(LZDataAction.View, form.Editor.Action);
            Assert.Equal("MSG-GK-1", CommonSrv.ExecuteScalarStr("select messageid from zbgg where id = '" + form.PK + "'"));
            // Compares with the stored xmmc instead of a literal, so the check holds for whatever
            // the seed holds.
            Assert.Equal(CommonSrv.ExecuteScalarStr("select xmmc from zbgg where id = 'GG-GK-1'"), Item<Control>(form.Editor, "ucXmmc").Text);
            Assert.Equal(new[] { "F01G" }, form.Editor.BDlist.Select(b => b.Bdbh).ToArray());
            Assert.Equal("1", form.Editor.State);
            form.Close();
        }

        /// <summary>
        /// Exposes the list form that the command created, cast to FormFindZBGG.
        /// </summary>
        private class WszbList : ZBGGWszbAllCommand
        {
            public FormFindZBGG Form
            {
                get { return (FormFindZBGG)Instance; }
            }
        }

        private class WszbView : ZBGGWszbViewCommand
        {
            /// <summary>
            /// Exposes the command's static m_instance, which holds the edit form it opened.
            /// </summary>
            public static FormEditZBGGWszb Form
            {
                get { return m_instance; }
            }
        }

        private static void Select(Control list, string column, string value)
        {
            DataGridView grid = (DataGridView)list.Controls.Find("dgResult", true)[0];
            // Single fails unless exactly one grid row has that value in the named column.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == value);
            // Setting CurrentCell makes the row current. The first visible cell is used because
            // DataGridView throws when CurrentCell is set to a hidden cell.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void PostQualificationListOpensAFreeLotAndSavesItAsAPostQualificationAnnouncement()
        {
            string bjbh = "W-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // iswszb '1' is what makes the project show up in the post-qualification list searched
            // below.
            InsertProject(bjbh, "后审工程", "测批2号", "公开招标", "1");
            string messageId = null, id = null;
            try
            {
                // 资格后审列表（未发公告）中找到这个报建，双击打开资格后审公告窗体
                Workbench.Instance.Show();
                WszbList list = new WszbList();
                list.Run();
                FormFindZBGG form = list.Form;
                form.Controls.Find("ucBjbh", true)[0].Text = bjbh;
                form.UCFind.DoSearch();
                // Confirms the search used the post-qualification view, not the general one.
                Assert.Equal("v_zbgg_no2_Wszb", form.FindName);
                Select(form, "bjbh", bjbh);
                // Owner is set before Run so the view command opens from this list form.
                form.ViewCommand.Owner = form;
                form.ViewCommand.Run();
                // The message id is read from the list form's FK after the view command has run.
                messageId = form.FK;

                FormEditZBGGWszb edit = WszbView.Form;
                edit.AutoShowMessage = false;
                BiddingNoticeEditor editor = (BiddingNoticeEditor)edit.Controls.Find("ucEditZBGG1", true)[0];
                Assert.Equal(LZDataAction.Add, editor.Action);
                Assert.Equal("后审工程", Item<Control>(editor, "ucXmmc").Text);
                Assert.Single(editor.BDlist);
                Item<Control>(editor, "ucZdbds").Text = "1";
                // Left empty, the kbs field stops the post-qualification save.
                editor.ucKbs.Text = "第一开标室";        // 资格后审公告须定开标室
                editor.isUploadYswj[0] = true;
                // DoSaveCommand returns false on failure, and Message then carries the reason into
                // the assertion output.
                Assert.True(edit.DoSaveCommand(), edit.Message);

                id = edit.PK;
                // The saved row keeps iswszb 1 and the message the list started.
                Assert.Equal("1|" + messageId, CommonSrv.ExecuteScalarStr("select iswszb || '|' || messageid from zbgg where id = '" + id + "'"));
                // 保存为标段建的招标文件，招标文件的窗体能读回和再保存
                FormEditZBWJ2 document = new FormEditZBWJ2();
                document.LoadDataPK(CommonSrv.ExecuteScalarStr("select id from zbwj where ggbh = '" + id + "'"), "view");
                ((UCEditZBWJ2)document.FirstEdit).GetData();
                document.Close();
                Assert.Equal("WFT12", CommonSrv.ExecuteScalarStr("select templateid from messages where id = '" + messageId + "'"));
                edit.Close();
                form.Close();
            }
            finally
            {
                // Both keys may still be null when the test fails early, so each falls back to "".
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id, @messageid", new Pair[] { new Pair("@id", id ?? ""), new Pair("@messageid", messageId ?? "") });
                DeleteProject(bjbh);
            }
        }

        private class AuditList : ZBGGAuditWshCommand
        {
            public FormFindZBGGAdult Form
            {
                get { return (FormFindZBGGAdult)Instance; }
            }
        }

        private class AuditView : ZBGGAuditViewCommand
        {
            public static FormEditZBGGAudit Form
            {
                get { return m_instance; }
            }
        }

        /// <summary>样例公告 GG-kind-2 和它的标段的一份副本 id（未审、无编号，最多标段数 zdbds）</summary>
        private static void CopySample(string id, string kind, string zdbds)
        {
            Pair[] p = { new Pair("@id", id), new Pair("@kind", kind), new Pair("@zdbds", zdbds) };
            // to_jsonb(z) turns the sample row into JSON, and || replaces the listed keys.
            // jsonb_populate_record then turns the result back into a zbgg record, and .* spreads
            // it into columns. For kind "WS" this copies GG-WS-2 under the new id, with state '0',
            // an empty ggbh and the given zdbds.
            CommonSrv.ExecuteNonQuery("insert into zbgg select (jsonb_populate_record(null::zbgg, to_jsonb(z) || jsonb_build_object('id', @id::text, 'messageid', @id::text, 'ggbh', '', 'state', '0', 'dljgbbr', '李编标', 'dljgbbrbh', 'U1', 'xmfzrtbyq', '0', 'xxxm', '0', 'zdbds', @zdbds::text))).* from zbgg z where id = 'GG-' || @kind || '-2'", p);
            // Copies sample lot BD-kind-2 as id-1 under the new announcement, with bdbm blanked.
            CommonSrv.ExecuteNonQuery("insert into zbgg_bd select (jsonb_populate_record(null::zbgg_bd, to_jsonb(d) || jsonb_build_object('id', @id::text || '-1', 'ggbh', @id::text, 'bdbm', ''))).* from zbgg_bd d where id = 'BD-' || @kind || '-2'", p);
        }

        /// <summary>复审用户在审核列表（未审）中选中公告 id，在复审窗体中浏览</summary>
        private static FormEditZBGGAudit OpenFromAuditList(string id, out FormFindZBGGAdult form)
        {
            Workbench.Instance.Show();
            AuditList list = new AuditList();
            list.Run();
            form = list.Form;
            // Selects the row by its ggbh column, which for these copies holds the test id.
            Select(form, "ggbh", id);
            form.ViewCommand.Owner = form;
            form.ViewCommand.Run();
            // Set before returning so failures are read from Message instead of popping up.
            AuditView.Form.AutoShowMessage = false;
            return AuditView.Form;
        }

        [Fact]
        public void AuditFromTheListReexaminesOnlyAtTheReexaminationStepAndAgainAfterABackFromPlanConfirmation()
        {
            // 一条未审的资格后审公告（复制样例 GG-WS-2）和它的一个标段，公告自己的流程在分中心审核
            string id = "A-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Pair[] p = { new Pair("@id", id) };
            CopySample(id, "WS", "1");
            // These date and time values are checked again after approval, which shows that the
            // audit form leaves them alone.
            CommonSrv.ExecuteNonQuery("update zbgg set dyjsrq = '2026-12-29', dyjssj = '09:00' where id = @id", p);
            // The zbwj row carries the opening room and date for the copied lot.
            CommonSrv.ExecuteNonQuery("insert into zbwj (id, ggbh, bdbh, kbs, kbrq, kbsj) select @id::text, @id::text, bdbh, '第一开标室', current_date + 10, '09:30' from zbgg_bd where id = @id || '-1'", p);
            // Creates the copy's own WFT12 flow under the same id and commits step 1 as agent.
            CommonSrv.ExecuteNonQuery("select dt_workflow_new(@id, 'WFT12', 'agent'), wf_commit(@id, '1', 'agent')", p);
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "fs", UserName = "fs", Company = "建设工程招标投标管理办公室" };
            try
            {
                // 审核列表（未审）列出它，双击在复审窗体中浏览
                FormFindZBGGAdult form;
                FormEditZBGGAudit edit = OpenFromAuditList(id, out form);
                // 字段只显示已存的公告：保存、审核由复审步骤的窗体办理，不取这里的字段
                Assert.Equal(LZDataAction.View, ((UCEditBase)edit.FirstEdit).Action);

                // 不在复审步骤：不编号、不发布
                Click(edit, "审核");
                // Outside the review step the audit is refused, and the row keeps state 0 with an
                // empty ggbh.
                Assert.Equal("公告不在复审步骤，或您的角色不能办理复审！", edit.Message);
                Assert.Equal("0|", CommonSrv.ExecuteScalarStr("select state || '|' || ggbh from zbgg where id = '" + id + "'"));

                // 在复审步骤：由复审步骤的窗体保存和办理，编号、发布（本窗体没有的投标人质疑截止时间不变）、标段按资格后审的招标文件模板发起流程，公告等待发包方案确认
                CommonSrv.ExecuteNonQuery("select wf_commit(@id, '2', 'fzx'), wf_commit(@id, '3', 'cs')", p);
                Click(edit, "审核");
                // Approval sets state 1 and a number of GK plus six digits and a dash. The WS copy
                // is numbered with the GK prefix too, and dyjsrq/dyjssj keep the values set above.
                Assert.Matches("^1\\|GK[0-9]{6}-.*\\|2026-12-29 09:00$", CommonSrv.ExecuteScalarStr("select state || '|' || ggbh || '|' || to_char(dyjsrq, 'YYYY-MM-DD') || ' ' || dyjssj from zbgg where id = '" + id + "'"));
                // The lot's workflow message has the lot id (id-1) as its key.
                Assert.Equal("WFT14", CommonSrv.ExecuteScalarStr("select templateid from messages where id = '" + id + "-1'"));
                // The flow now stands at code 5, and fs is recorded as the handler of node 4.
                Assert.Equal("5|fs", Convert.ToString(CommonSrv.ExecuteQuery("select (select code from nodes where messageid = @id and status = 2) || '|' || (select handledby from workflowhistory where messageid = @id and nodecode = '4')", p).Rows[0][0]));

                // 发包方案确认退回后再由列表审核：复审再次通过，标段不再发起流程、不再登记
                FormEditExBase confirm = OpenToDo("fs", id);
                Click(confirm, "退回");
                confirm.Close();
                Click(edit, "审核");
                // After the send-back and a second audit the flow is again at 5. There is still
                // one lot message, one tbbm row and one tbbm_list row, so nothing was duplicated.
                Assert.Equal("5|1|1|1", Convert.ToString(CommonSrv.ExecuteQuery("select (select code from nodes where messageid = @id and status = 2) || '|' || (select count(*) from messages where id like @id || '-%') || '|' || (select count(*) from tbbm where ggbh = @id) || '|' || (select count(*) from tbbm_list where ggbh = @id)", p).Rows[0][0]));
                edit.Close();
                form.Close();
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id", p);
            }
        }

        private class InvitedAuditView : YQZBAuditViewCommand
        {
            public static FormEditZBGGAudit Form
            {
                get { return m_instance; }
            }
        }

        [Fact]
        public void InvitedTenderPassesFromTheAuditListWithoutAMaximumOfLotsAndIsNotUnauditedThere()
        {
            // 一份在复审的邀请招标（复制样例 GG-YQ-2，没有最多标段数，带一家被邀请企业）
            string id = "I-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Pair[] p = { new Pair("@id", id) };
            // Passes an empty zdbds, because this copy has no maximum number of lots.
            CopySample(id, "YQ", "");
            CommonSrv.ExecuteNonQuery("insert into tbbm_list (id, ggbh, bdbh, qybh, qymc, xmjlbh, xmjlxm) values (@id::text, @id::text, 'S02Y', 'QY001', '宏达建设集团有限公司', 'XMJL001', '杨建国')", p);
            // Takes the flow template from the seeded message MSG-YQ-2 and commits steps 1 to 3,
            // so the copy waits at review.
            CommonSrv.ExecuteNonQuery("select dt_workflow_new(@id, (select templateid from messages where id = 'MSG-YQ-2'), 'agent'), wf_commit(@id, '1', 'agent'), wf_commit(@id, '2', 'fzx'), wf_commit(@id, '3', 'cs')", p);
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "fs", UserName = "fs", Company = "建设工程招标投标管理办公室" };
            try
            {
                // 列表的审核按复审步骤的窗体（邀请招标的）校验：不要最多标段数
                FormFindZBGGAdult form;
                FormEditZBGGAudit edit = OpenFromAuditList(id, out form);
                Click(edit, "审核");
                // Approval numbers the row with the YQ prefix and keeps dljgbbrbh U1 from
                // CopySample.
                Assert.Matches("^1\\|YQ[0-9]{6}-.*\\|U1$", CommonSrv.ExecuteScalarStr("select state || '|' || ggbh || '|' || dljgbbrbh from zbgg where id = '" + id + "'"));
                edit.Close();

                // 审核邀请招标中已发布的公告：解审与审定一样只经复审步骤，公告不变
                YQZBAuditViewCommand view = new YQZBAuditViewCommand();
                view.Owner = form;
                view.Run();
                edit = InvitedAuditView.Form;
                edit.AutoShowMessage = false;
                Button audit = (Button)edit.Controls.Find("btnAudit", true)[0];
                Assert.Equal("解审", audit.Text);
                audit.PerformClick();
                // The button's un-audit action is refused in the same way, and the row stays
                // unchanged.
                Assert.Equal("公告不在复审步骤，或您的角色不能办理复审！", edit.Message);
                Assert.Matches("^1\\|YQ[0-9]{6}-.*\\|U1$", CommonSrv.ExecuteScalarStr("select state || '|' || ggbh || '|' || dljgbbrbh from zbgg where id = '" + id + "'"));
                // 编辑只让保存可用，字段仍只显示已存的公告
                ((Button)edit.Controls.Find("btnEdit", true)[0]).PerformClick();
                Assert.Equal(LZDataAction.View, ((UCEditBase)edit.FirstEdit).Action);
                // Edit enables Save but leaves the editor in View.
                Assert.True(edit.Controls.Find("btnSave", true)[0].Enabled);
                edit.Close();
                form.Close();
            }
            finally
            {
                // lock_xmjl rows for this id are removed before dt_zbgg_del2 runs.
                CommonSrv.ExecuteNonQuery("delete from lock_xmjl where ggbh = @id", p);
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id", p);
            }
        }

        /// <summary>用户 user 在待办中打开消息 messageId 的当前步骤</summary>
        private static FormEditExBase OpenToDo(string user, string messageId)
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = user, UserName = user, Company = "建设工程招标投标管理办公室" };
            // Single requires exactly one to-do row for the message under that user.
            System.Data.DataRow todo = FormToDo.ToDo(user).Rows.Cast<System.Data.DataRow>().Single(r => r["messageid"].ToString() == messageId);
            FormEditExBase form = FormToDo.OpenStep(todo["formname"].ToString(), todo["dataid"].ToString(), messageId);
            form.AutoShowMessage = false;
            return form;
        }

        /// <summary>
        /// Each row gives the sample kind, the caption of the pass button, the expected lot
        /// template and the expected tbbm count.
        /// </summary>
        [Theory]
        [InlineData("GK", "复审通过", "WFT04", 1)]
        [InlineData("WS", "复审通过", "WFT14", 1)]
        [InlineData("JZ", "审核通过", "WFT05", 1)]
        [InlineData("TS", "审核通过", "WFT16", 1)]
        [InlineData("YQ", "审核通过", "WFT07", 1)]
        public void ReexaminationNumbersRegistersAndStartsTheLotWorkflowInOnePress(string kind, string pass, string lotTemplate, int registrations)
        {
            // 样例 GG-<kind>-2 的一份副本（未审、无编号，邀请招标带一家被邀请企业），流程到初审
            string id = "R-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Pair[] p = { new Pair("@id", id), new Pair("@kind", kind) };
            CopySample(id, kind, "1");
            // The where clause inserts the invited company only when kind is 'YQ'; for other kinds
            // it adds nothing.
            CommonSrv.ExecuteNonQuery("insert into tbbm_list (id, ggbh, bdbh, qybh, qymc, xmjlbh, xmjlxm) select @id::text, @id::text, 'S02Y', 'QY001', '宏达建设集团有限公司', 'XMJL001', '杨建国' where @kind = 'YQ'", p);
            // 资格后审公告的开标时间和开标室在招标文件表中（复审时必填）
            CommonSrv.ExecuteNonQuery("insert into zbwj (id, ggbh, bdbh, kbs, kbrq, kbsj) select @id::text, @id::text, bdbh, '第一开标室', current_date + 10, '09:30' from zbgg_bd where id = @id || '-1' and @kind = 'WS'", p);
            // Commits steps 1 and 2 only, so the flow waits at the cs step.
            CommonSrv.ExecuteNonQuery("select dt_workflow_new(@id, (select templateid from messages where id = 'MSG-' || @kind || '-2'), 'agent'), wf_commit(@id, '1', 'agent'), wf_commit(@id, '2', 'fzx')", p);
            try
            {
                // 初审（cs）退回：回到分中心审核
                FormEditExBase first = OpenToDo("cs", id);
                Click(first, "退回");
                // Sending back from cs returns the flow to code 2.
                Assert.Equal("2", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + id + "' and status = 2"));
                first.Close();
                // Commits steps 2 and 3 again, so fs can act.
                CommonSrv.ExecuteNonQuery("select wf_commit(@id, '2', 'fzx'), wf_commit(@id, '3', 'cs')", p);

                // 复审（fs）按一次通过：给编号，写登记表（邀请招标连同项目负责人锁定），发起标段的招标文件流程，办结本步骤
                FormEditExBase review = OpenToDo("fs", id);
                Click(review, pass);
                // The pass button itself submits the step; the message "提交成功！" shows that it did.
                Assert.Equal("提交成功！", review.Message);      // 本步骤由提交按钮办结（FormEditZBGGAudit.DoAudit 不替它提交）
                // WS is expected to be numbered with GK and every other kind with its own code.
                // For kind "JZ" the pattern is ^1\|JZ followed by six digits and a dash.
                Assert.Matches("^1\\|" + (kind == "WS" ? "GK" : kind) + "[0-9]{6}-", CommonSrv.ExecuteScalarStr("select state || '|' || ggbh from zbgg where id = '" + id + "'"));
                Assert.NotEqual("", CommonSrv.ExecuteScalarStr("select bdbm from zbgg_bd where id = '" + id + "-1'"));
                Assert.Equal(registrations, CommonSrv.ExecuteScalarInt("select count(*) from tbbm where ggbh = '" + id + "'"));
                // Only the YQ case locks its invited company's project leader (state '1').
                Assert.Equal(kind == "YQ" ? 1 : 0, CommonSrv.ExecuteScalarInt("select count(*) from lock_xmjl where ggbh = '" + id + "' and state = '1'"));
                Assert.Equal(lotTemplate, CommonSrv.ExecuteScalarStr("select templateid from messages where id = '" + id + "-1'"));
                // Status 1 on node 4 shows that the review step was finished.
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select status from nodes where messageid = '" + id + "' and code = '4'"));
                review.Close();
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("delete from lock_xmjl where ggbh = @id", p);
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id", p);
            }
        }

        private class InvitedList : YQZBAllCommand
        {
            public FormFindZBGG Form
            {
                get { return (FormFindZBGG)Instance; }
            }
        }

        private class InvitedView : YQZBViewCommand
        {
            public static FormEditYQZB Form
            {
                get { return m_instance; }
            }
        }

        [Fact]
        public void InvitedTenderIsSavedOnlyWithItsInvitedCompanies()
        {
            string bjbh = "Y-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Passes 邀请招标 as sjfbfs, so the project shows up in the invited-tender list.
            InsertProject(bjbh, "邀请工程", "测批3号", "邀请招标", "0");
            string messageId = null, id = null;
            try
            {
                Workbench.Instance.Show();
                InvitedList list = new InvitedList();
                list.Run();
                FormFindZBGG form = list.Form;
                form.Controls.Find("ucBjbh", true)[0].Text = bjbh;
                form.UCFind.DoSearch();
                Select(form, "bjbh", bjbh);
                form.ViewCommand.Owner = form;
                form.ViewCommand.Run();
                messageId = form.FK;

                FormEditYQZB edit = InvitedView.Form;
                edit.AutoShowMessage = false;
                UCEditYQZB editor = (UCEditYQZB)edit.Controls.Find("UCEditYQZB1", true)[0];
                Assert.Equal(LZDataAction.Add, editor.Action);
                Assert.Single(editor.BDlist);
                Item<Control>(editor, "ucZdbds").Text = "1";
                editor.isUploadYswj[0] = true;
                // With no companies in Tbbm_list the save fails, and Message mentions it.
                Assert.False(edit.DoSaveCommand());
                Assert.Contains("无企业被邀请", edit.Message);

                editor.Tbbm_list.Add(new JALNENIA.DMN.DMNTBBM_List { Id = CommonSrv.GetID(), Qybh = "QY001", Qymc = "被邀请企业", Xmjlxm = "\\" });
                editor.Tbbm_list.Add(new JALNENIA.DMN.DMNTBBM_List { Id = CommonSrv.GetID(), Qybh = "QY002", Qymc = "被邀请企业二", Xmjlxm = "\\" });
                Assert.True(edit.DoSaveCommand(), edit.Message);
                // 修改 an invited company (UCEditYQZB.button2_Click): the dialog reloads it from the (locked) company register, with its 单位性质;
                // a company that is not locked there opens with its company fields blank
                editor.Tbbm_list[0].Qyzz = "专业承包土石方工程";
                using (NORTAVEL.ZBTB.Froms.FormTbbm_List invited = new NORTAVEL.ZBTB.Froms.FormTbbm_List(editor.Tbbm_list[0]))
                {
                    JALNENIA.DMN.DMNTBBM_List reloaded = invited.GetTbbmList();
                    // The reloaded entry has a different name from the one in the list (被邀请企业) but
                    // keeps the Qyzz set above.
                    Assert.Equal("宏达建设集团有限公司|专业承包土石方工程", reloaded.Qymc + "|" + reloaded.Qyzz);
                    // 没有选项目负责人也能确定（存为占位符）
                    Assert.Equal(0, UiFrameworkTests.AnswerDialogs(() => typeof(NORTAVEL.ZBTB.Froms.FormTbbm_List).GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(invited, new object[] { null, EventArgs.Empty })));
                    Assert.Equal(DialogResult.OK, invited.DialogResult);
                }
                // DL001 is not an invited company, so the name field opens blank.
                using (NORTAVEL.ZBTB.Froms.FormTbbm_List unlocked = new NORTAVEL.ZBTB.Froms.FormTbbm_List(new JALNENIA.DMN.DMNTBBM_List { Qybh = "DL001" }))
                    Assert.Equal("", unlocked.Controls.Find("ucQymc", true)[0].Text);
                id = edit.PK;
                // dljgbbrbh is empty, which leaves the trailing separator.
                Assert.Equal("邀请招标|" + messageId + "|", CommonSrv.ExecuteScalarStr("select childfbfs || '|' || messageid || '|' || dljgbbrbh from zbgg where id = '" + id + "'"));   // 没有选编标人：下拉框的空白项
                // string_agg is ordered by qybh, so the expected order is stable; both companies
                // sit on lot 01.
                Assert.Equal("被邀请企业|01,被邀请企业二|01", CommonSrv.ExecuteScalarStr("select string_agg(qymc || '|' || bdbh, ',' order by qybh) from tbbm_list where ggbh = '" + id + "'"));
                Assert.Equal(1, UiFrameworkTests.AnswerDialogs(form.ViewCommand.Run));   // 再选报建（没有标段可发布）：新的公告没有邀请的企业
                // Running the view command again resets the editor's invited list.
                Assert.Empty(editor.Tbbm_list);
                edit.Close();
                form.Close();
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id, @messageid", new Pair[] { new Pair("@id", id ?? ""), new Pair("@messageid", messageId ?? "") });
                DeleteProject(bjbh);
            }
        }
        [Fact]
        public void UnauditedListsShowOnlyTheUnauditedAnnouncementsOfTheirKind()
        {
            // Lists are read as admin.
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
            Workbench.Instance.Show();
            // 列表（标题中的类别）和它列出的公告：发包方式为该类编辑窗体写入的 childfbfs
            foreach (Tuple<BaseFormRightDisplayCommand, string, string> list in new[] {
                Tuple.Create<BaseFormRightDisplayCommand, string, string>(new ZBGGWshCommand(), "公开招标", "公开招标"),
                Tuple.Create<BaseFormRightDisplayCommand, string, string>(new YQZBWshCommand(), "邀请招标", "邀请招标"),
                Tuple.Create<BaseFormRightDisplayCommand, string, string>(new CompetitiveTenderNoticeUnreviewedCommand(), "竞争性招标", "竞争性发包"),
                Tuple.Create<BaseFormRightDisplayCommand, string, string>(new TFZBGGWshCommand(), "土方工程招标", "公开招标(土方)"),
                Tuple.Create<BaseFormRightDisplayCommand, string, string>(new TSZBGGWshCommand(), "特殊工程招标", "公开招标(特殊)") })
            {
                list.Item1.Run();
                // Instance is non-public on BaseFormRightDisplayCommand, so it is read by
                // reflection.
                FormFindZBGG form = (FormFindZBGG)typeof(BaseFormRightDisplayCommand).GetProperty("Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(list.Item1, null);
                Item<RadioButton>(form, "rdoAll").Checked = true;     // 所有
                form.UCFind.DoSearch();
                Assert.Equal("招标公告(" + list.Item2 + ")", form.Title);
                DataGridView grid = Item<DataGridView>(form, "dgResult");
                Assert.NotEmpty(grid.Rows.Cast<DataGridViewRow>());
                // Every row must be unaudited (state 0) and of that list's childfbfs.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("0|" + list.Item3, r.Cells["state"].Value + "|" + r.Cells["childfbfs"].Value));
                form.Close();
            }
        }

        /// <summary>样例公告（未审的 GG-GK-2，按种子中的值）复制为 id，带它的标段 id-1</summary>
        private static void CopyAnnouncement(string id, string from)
        {
            Pair[] p = { new Pair("@id", id), new Pair("@from", from) };
            // Overrides only id and messageid, so state, ggbh and the rest stay as in the source
            // row.
            CommonSrv.ExecuteNonQuery("insert into zbgg select (jsonb_populate_record(null::zbgg, to_jsonb(z) || jsonb_build_object('id', @id::text, 'messageid', @id::text))).* from zbgg z where id = @from", p);
            // Each lot of the source announcement is copied with id set to the new id plus "-1".
            CommonSrv.ExecuteNonQuery("insert into zbgg_bd select (jsonb_populate_record(null::zbgg_bd, to_jsonb(d) || jsonb_build_object('id', @id::text || '-1', 'ggbh', @id::text))).* from zbgg_bd d where ggbh = @from", p);
        }

        [Fact]
        public void ASeededAnnouncementSavesAndItsLotTakesItsFileInTheLotDialog()
        {
            string id = "B-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            CopyAnnouncement(id, "GG-GK-2");
            // Gives each run its own upload root and local file under the temp directory.
            string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ztb-files-" + id);
            string local = System.IO.Path.Combine(System.IO.Path.GetTempPath(), id + ".doc");
            System.IO.File.WriteAllText(local, "预审文件");
            // 与 FileServiceTests 相同：先建一个 Web 服务客户端，再放回本测试的配置
            System.Reflection.FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            // Keeps the configuration system object so it can be restored after building the
            // client.
            object appConfiguration = configSystem.GetValue(null);
            new ZTBLib.WSUpFile.WSUpFile().Dispose();
            // Whatever the client constructor left in that static field is overwritten with the
            // saved object.
            configSystem.SetValue(null, appConfiguration);
            // Listens on the port of the BRLUpFile URL from app settings and stores uploads under
            // root.
            System.Net.HttpListener server = FileServer.Program.Start(new Uri(System.Configuration.ConfigurationManager.AppSettings["BRLUpFile"]).Port, root);
            try
            {
                // 流程中打开（可编辑），原样保存
                Form form = new Form();
                form.AutoShowMessage = false;
                // In WorkFlow mode, a load requested with "view" gives Edit.
                form.WorkMode = AppWorkMode.WorkFlow;
                form.LoadDataPK(id, "view");
                Assert.Equal(LZDataAction.Edit, form.Editor.Action);
                Assert.True(form.DoSaveCommand(), form.Message);

                // 已有公告的标段在标段对话框中打开；这类标段隐藏的截至时间、开标时间等不必填
                Assert.Equal(new[] { false }, form.Editor.isUploadYswj.ToArray());
                // 第一次不选文件确定（预审文件记录无地址），再次打开选文件确定：更新这条记录并上传文件
                foreach (string file in new[] { "", local.Replace('/', '\\') })
                {
                    FormEditBD dialog = new FormEditBD(form.Editor.BDlist[0]);
                    dialog.Show();
                    UCEditZBGGBD lot = dialog.Controls.OfType<UCEditZBGGBD>().Single();
                    Assert.False(Item<Control>(lot, "ucJzsj").Visible);
                    lot.FileAddressBox.Text = file;
                    // Clicks the panel's 确定 button by reflection, the same way Click does.
                    typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dialog.Controls.OfType<Panel>().Single().Controls.OfType<Button>().Single(b => b.Text == "确定"), new object[] { EventArgs.Empty });
                    Assert.True(dialog.isSave);
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    // With no file the yswj record is stored with an empty wjdz; with a file that
                    // same record gets an address.
                    Assert.Equal(file == "" ? 0 : 1, CommonSrv.ExecuteScalarInt("select count(*) from yswj where id = '" + id + "F02G' and wjdz <> ''"));
                    dialog.Close();
                }
                // Exactly one file ends up under the server root, from the second pass.
                Assert.Single(System.IO.Directory.GetFiles(root, "*", System.IO.SearchOption.AllDirectories));
                form.Close();
            }
            finally
            {
                // Stops the server first, then deletes the yswj rows before the announcement
                // itself.
                server.Stop();
                CommonSrv.ExecuteNonQuery("delete from yswj where ggbh = @id", new Pair[] { new Pair("@id", id) });
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id", new Pair[] { new Pair("@id", id) });
            }
        }

        private class DeleteById : YQZBListDelCommand
        {
            /// <summary>
            /// Exposes the command's DoDelete for a direct call.
            /// </summary>
            public bool Delete(string id)
            {
                return DoDelete(id);
            }
        }

        private class DeleteByNumber : YQZBListByGGBHDelCommand
        {
            public bool Delete(string ggbh)
            {
                return DoDelete(ggbh);
            }
        }

        [Fact]
        public void TheInvitedTenderListsPopupsDeleteAnAnnouncementWithItsLotsByIdAndByNumber()
        {
            Workbench.Instance.Show();
            InvitedList list = new InvitedList();
            list.Run();
            // Intersect keeps the menu's order, so both items must be present and in this order.
            Assert.Equal(new[] { "删除招标公告", "按公告编号删除" }, Workbench.PopupMenu(list.Form.GridMenuPath, list.Form).Items.Cast<ToolStripItem>().Select(i => i.Text).Intersect(new[] { "删除招标公告", "按公告编号删除" }));
            Assert.Contains("按公告编号删除邀请招标", Workbench.PopupMenu("/Workbench/MainPopMenu/ZBGGAudit", list.Form).Items.Cast<ToolStripItem>().Select(i => i.Text));
            list.Form.Close();
            string id = "D-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Two copies of GG-YQ-2 are made, one for each delete path.
            foreach (string key in new[] { id + "a", id + "b" })
                CopyAnnouncement(key, "GG-YQ-2");
            Assert.True(new DeleteById().Delete(id + "a"));
            Assert.True(new DeleteByNumber().Delete(id + "b"));
            // The sum is zero only when both copies and all their lots are gone; the like pattern
            // covers both suffixes.
            Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from zbgg_bd where ggbh like '" + id + "%'") + CommonSrv.ExecuteScalarInt("select count(*) from zbgg where id like '" + id + "%'"));
        }
    }
}
