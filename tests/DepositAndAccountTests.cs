/*
 * Drives the deposit, refund, bond, account, penalty, flow-history and bid-file screens end to end
 * against the seeded database. Each test gets a form through the application's own command
 * classes, or constructs it directly, then fills controls found by name and triggers save, audit
 * or delete. It then checks the stored rows with SQL through Scalar. The nested command subclasses
 * only expose the form each command creates, cast to its concrete type. Open selects a row in a
 * queried list, and a command given that list as Owner acts on the selected row. Tests in the "ui"
 * collection run one after another.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Base;
using Base.Forms;
using LZTools.Dal;
using LZTools.Forms;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 保证金、竞争性发包账户和投标文件、处罚审批、流程记录：从列表到编辑窗体（需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class DepositAndAccountTests
    {
        /// <summary>
        /// xUnit constructs a new instance for every test, so each test starts logged in as admin
        /// with the workbench window shown, whatever user an earlier test switched to.
        /// </summary>
        public DepositAndAccountTests()
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
            Workbench.Instance.Show();
        }

        /// <summary>
        /// Instance is inherited from the command; this property only casts it to the list form
        /// that this command opens. The other nested command subclasses follow the same pattern.
        /// </summary>
        private class DepositList : MGGZALLCommands
        {
            public FromFindMGGZ Form { get { return (FromFindMGGZ)Instance; } }
        }

        private class AddDeposit : MGGZAddCommand
        {
            public FormEditMGGZ Form { get { return (FormEditMGGZ)Instance; } }
        }

        private class RefundList : MGGZListALLCommands
        {
            public FormFindMGGZInfo Form { get { return (FormFindMGGZInfo)Instance; } }
        }

        /// <summary>
        /// Cast only to FormFindBase, because the bond test checks only the base list members
        /// UCFind and SelectedPK.
        /// </summary>
        private class BondList : MGGZListALLCommands2
        {
            public FormFindBase Form { get { return (FormFindBase)Instance; } }
        }

        private class AddRefund : MGGZListAddCommand
        {
            public FormEditMGGZList Form { get { return (FormEditMGGZList)Instance; } }
        }

        private class PenaltyList : CFSPAllCommand
        {
            public FormFindCFSP Form { get { return (FormFindCFSP)Instance; } }
        }

        private class FlowHistory : FlowViewCommand
        {
            public FormEditFlow Form { get { return (FormEditFlow)Instance; } }
        }

        /// <summary>列表窗体显示并查询后，选中 column 列为 value 的行</summary>
        private static T Open<T>(T list, string column, string value) where T : FormFindBase
        {
            // ShowDoc comes first and InitData runs the query, so the grid is filled before a row
            // is looked up.
            list.ShowDoc();
            list.InitData();
            // Find with true searches nested controls at any depth, and [0] takes the first match.
            // A form without a dgResult grid throws here.
            DataGridView grid = (DataGridView)list.Controls.Find("dgResult", true)[0];
            // First throws when no row has the value, so a missing seed row fails the test at this
            // point rather than later.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            // DataGridView refuses a current cell in a hidden column, so the first visible cell of
            // the row is taken. This makes the row current, which is the row SelectedPK reports
            // and that Owner commands use.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return list;
        }

        private static void Fill(Control form, string name, string text)
        {
            // Every field in these tests is entered this way, by setting Text on the first control
            // with that name anywhere inside the form.
            form.Controls.Find(name, true)[0].Text = text;
        }

        private static string Scalar(string sql, string id)
        {
            // Binds the value to @id and returns the first column of the first row as a string, or
            // null when the query returns no rows. A count(*) query yields "0" rather than null.
            return CommonSrv.ExecuteQuery(sql, new Pair[] { new Pair("@id", id) }).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).FirstOrDefault();
        }

        [Fact]
        public void DepositAddedFromItsListTakesTheSelectedAwardAndStartsItsWorkflow()
        {
            // Row MG-GK of the seeded database becomes the current row. The add command below runs
            // with this list as Owner, and the qybh check after saving expects QY001 from that
            // award.
            FromFindMGGZ list = Open(new DepositList().Form, "id", "MG-GK");
            // 只有查看权限（cs，临时授予）时添加不打开窗体
            CommonSrv.ExecuteNonQuery("insert into LZ_RoleRight (roleid, modulecode, rightvalue) values ('R04', '招投标管理_民工工资', 1)");
            // The right for role R04 is inserted before switching to cs. The finally block
            // restores admin and removes that row even if Run throws.
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "cs", UserName = "cs" };
            AddDeposit add = new AddDeposit { Owner = list };
            try
            {
                add.Run();
                // With that right alone, Run still yields a form instance but does not dock it, so
                // DockPanel is null.
                Assert.Null(add.Form.DockPanel);
            }
            finally
            {
                Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
                CommonSrv.ExecuteNonQuery("delete from LZ_RoleRight where roleid = 'R04' and modulecode = '招投标管理_民工工资'");
            }
            // Run again as admin. The form now opens on a new record, and its key id is used for
            // every check and for the cleanup.
            add.Run();
            FormEditMGGZ form = add.Form;
            // With messages turned off, outcomes are read from form.Message. Dialogs that still
            // appear are answered by UiFrameworkTests.AnswerDialogs, whose return value the test
            // compares with the expected dialog count.
            form.AutoShowMessage = false;
            string id = form.FirstEdit.PK;
            try
            {
                // 超过 80 的保证金被拒绝，什么也不写；改正后的保存登记它并发起流程
                Fill(form, "ucMggzbzj", "95");
                bool refused = true;
                // The amount 95 raises exactly one dialog. refused is set inside the action to the
                // negation of DoSaveCommand's result.
                Assert.Equal(1, UiFrameworkTests.AnswerDialogs(() => refused = !form.DoSaveCommand()));
                Assert.True(refused);
                // The refused save left no deposit row for the new key.
                Assert.Equal("0", Scalar("select count(*) from mggz where id = @id", id));
                Fill(form, "ucMggzbzj", "60");
                Assert.True(form.DoSaveCommand(), form.Message);
                Assert.Equal("QY001", Scalar("select qybh from mggz_list where id = @id", id));
                // After the successful save, the open node of the message (status 2) carries this
                // handler address. This shows the workflow was started for the record.
                Assert.Equal("FormEditMGGZ:R02", Scalar("select handleraddress from nodes where messageid = @id and status = 2", id));
                // 审核步骤（cs）通过后，其保存与暂存、退回一样不再可用
                CommonSrv.ExecuteNonQuery("select wf_commit(@id, '1', 'admin')", new Pair[] { new Pair("@id", id) });
                Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "cs", UserName = "cs" };
                // The data id and the message id are the same key here.
                FormEditExBase audit = FormToDo.OpenStep("FormAuditMGGZ", id, id);
                audit.AutoShowMessage = false;
                AnnouncementTests.Click(audit, "审核通过");
                Assert.Equal("1", Scalar("select state from mggz where id = @id", id));
                // Among the bottom-panel buttons, only flow buttons have names starting with
                // btnFlow. Single fails if there is not exactly one flow button captioned 保存.
                Assert.False(audit.Controls.Find("pnlBottom", true)[0].Controls.OfType<Button>().Single(b => b.Text == "保存" && b.Name.StartsWith("btnFlow")).Enabled);
                audit.Close();
                // Switched back to admin before reopening the registration step.
                Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
                // 在登记步骤中删除，流程随之删除
                FormEditExBase step = FormToDo.OpenStep("FormEditMGGZ", id, id);
                step.AutoShowMessage = false;
                Assert.True(step.DoDeleteCommand(), step.Message);
                step.Close();
                // Deleting from the registration step removed the messages row for the key.
                Assert.Equal("0", Scalar("select count(*) from messages where id = @id", id));
            }
            finally
            {
                form.Close();
                list.Close();
                // Both the deposit row and the mggz_list row written with the same key are
                // removed, along with the message. This runs even when an assertion failed.
                CommonSrv.ExecuteNonQuery("delete from mggz where id = @id", new Pair[] { new Pair("@id", id) });
                CommonSrv.ExecuteNonQuery("delete from mggz_list where id = @id", new Pair[] { new Pair("@id", id) });
                ZBGGBLL.DeleteMessage(id);
            }
        }

        [Fact]
        public void RefundIsKeyedByTheSelectedDepositAndRefusedOnceMade()
        {
            // Row ML-GK becomes the current deposit. The refund row is expected under that id, not
            // under the new form's key.
            FormFindMGGZInfo list = Open(new RefundList().Form, "id", "ML-GK");
            AddRefund add = new AddRefund { Owner = list };
            add.Run();
            FormEditMGGZList form = add.Form;
            form.AutoShowMessage = false;
            try
            {
                Fill(form, "ucQymc", "宏达建设集团有限公司");
                Fill(form, "ucQybh", "QY001");
                Fill(form, "ucXmmc", Scalar("select xmmc from mggz_list where id = @id", "ML-GK"));
                Fill(form, "ucZbj", "100");
                Fill(form, "ucMggzbzj", "60");
                ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
                // Clicking the real Save button wrote the refund under the selected deposit's id
                // ML-GK with the entered amount 60.
                Assert.Equal("60", Scalar("select mggzbzj from mggz_listback where id = @id", "ML-GK"));
                bool again = true;
                // A second save of the same refund raises one dialog and returns false.
                Assert.Equal(1, UiFrameworkTests.AnswerDialogs(() => again = form.DoSaveCommand()));
                Assert.False(again);
                form.LoadDataPK(CommonSrv.GetID(), "add");      // 保存后新增：不留刚保存的值
                // The new record starts with an empty amount rather than the 60 just saved.
                Assert.Equal("", form.Controls.Find("ucMggzbzj", true)[0].Text);
            }
            finally
            {
                form.Close();
                list.Close();
                // The refund is keyed by ML-GK, so cleanup deletes by that id.
                CommonSrv.ExecuteNonQuery("delete from mggz_listback where id = 'ML-GK'");
            }
        }

        [Fact]
        public void BondListShowsTheBondsNotYetRefunded()
        {
            FormFindBase list = new BondList().Form;
            list.ShowDoc();
            list.InitData();
            // The list's search is bound to the view v_mggz_backinfoly.
            Assert.Equal("v_mggz_backinfoly", list.UCFind.FindName);
            // No row was selected by the test, so ML-GK is the row that is current right after the
            // query.
            Assert.Equal("ML-GK", list.SelectedPK);
            list.Close();
        }

        /// <summary>
        /// Subclassed only to reach the inherited static m_instance from static helpers.
        /// </summary>
        private class AccountList : JZXFBMMGLAllCommand
        {
            /// <summary>运行列表命令，返回它打开的列表的 id 列</summary>
            public static string[] Ids(JZXFBMMGLAllCommand command)
            {
                // m_instance is static, so after Run it refers to the list form of the command
                // just run.
                command.Run();
                DataGridView grid = (DataGridView)m_instance.Controls.Find("dgResult", true)[0];
                // Ids are sorted so the comparison does not depend on the grid's row order.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["id"].Value.ToString()).OrderBy(id => id).ToArray();
            }

            public static void Close()
            {
                // Closes only the form m_instance refers to at that moment.
                m_instance.Close();
            }
        }

        [Fact]
        public void AccountListsOfTheApprovedAndTheUnapprovedListTheirOwnAccounts()
        {
            try
            {
                // The two commands list the seeded accounts JM1 and JM2 on one side and JM3 on the
                // other, with no overlap.
                Assert.Equal(new[] { "JM1", "JM2" }, AccountList.Ids(new JZXFBMMGLYshCommand()));
                Assert.Equal(new[] { "JM3" }, AccountList.Ids(new JZXFBMMGLWshCommand()));
            }
            finally
            {
                AccountList.Close();
            }
        }

        [Fact]
        public void NewAccountIsInsertedAndRefusedWhilePasswordsDiffer()
        {
            // Constructed directly rather than through a command. InitData runs before LoadDataPK.
            FormEditJZXFBMMGL form = new FormEditJZXFBMMGL();
            form.AutoShowMessage = false;
            form.InitData();
            form.LoadDataPK(CommonSrv.GetID(), "add");
            // yhbh stays null until the save succeeds. The finally block then passes "" for it, so
            // that delete matches nothing.
            string id = form.FirstEdit.PK, yhbh = null;
            try
            {
                ((UCDataComboBox)form.Controls.Find("ucYhlx", true)[0]).CBData.SelectedIndex = 1;
                ((UCDataComboBox)form.Controls.Find("ucSzdw", true)[0]).CBData.SelectedIndex = 1;
                Fill(form, "ucYhxm", "测试");
                Fill(form, "ucSfzhm", "340100199101010011");
                Fill(form, "ucSzmm", "Abc123");
                // The two password fields differ by one character.
                Fill(form, "ucSzmm2", "Abc124");
                // The save is refused, and the message contains 不一致.
                Assert.False(form.DoSaveCommand());
                Assert.Contains("不一致", form.Message);

                Fill(form, "ucSzmm", "Abc123");
                Fill(form, "ucSzmm2", "Abc123");
                bool saved = false;
                // A successful save answers two dialogs.
                Assert.Equal(2, UiFrameworkTests.AnswerDialogs(() => saved = form.DoSaveCommand()));
                Assert.True(saved, form.Message);
                Assert.Equal("测试", Scalar("select yhxm from jzxfbmmgl where id = @id", id));
                yhbh = Scalar("select yhbh from jzxfbmmgl where id = @id", id);
                // Saving also created a lz_users row whose id is the account's yhbh and whose name
                // is the entered yhxm.
                Assert.Equal("测试", Scalar("select name from lz_users where id = @id", yhbh));
                form.AutoShowMessage = false;       // 保存时窗体改为显示结果
                // Audit succeeds on the just-saved account.
                Assert.True(form.DoAuditCommand(), form.Message);
                form.LoadDataPK(CommonSrv.GetID(), "add");      // 审定后新增：新账户为空、未审
                // State and the name field are joined so one assertion checks both: state "0" and
                // an empty name.
                Assert.Equal("0|", form.State + "|" + form.Controls.Find("ucYhxm", true)[0].Text);

                CommonSrv.ExecuteNonQuery("delete from jzxfbmmgl where id = @id", new Pair[] { new Pair("@id", id) });
                // GetYhbh receives the first character of yhbh. It must not hand out the same
                // value again, because the lz_users row survives the account's deletion.
                Assert.NotEqual(yhbh, JZXFBGLBLL.GetYhbh(yhbh.Substring(0, 1)));   // 删除后账户的登录名仍在
            }
            finally
            {
                form.Close();
                // Cleanup removes both the account row and the lz_users row.
                CommonSrv.ExecuteNonQuery("delete from jzxfbmmgl where id = @id", new Pair[] { new Pair("@id", id) });
                CommonSrv.ExecuteNonQuery("delete from lz_users where id = @id", new Pair[] { new Pair("@id", yhbh ?? "") });
            }
        }

        private class PenaltyView : CFSPViewcommand
        {
            public FormEditCFSP Form { get { return (FormEditCFSP)Instance; } }
        }

        [Fact]
        public void PenaltyListSearchesTheTableItsCommandNamesAndItsRecordsHaveNoAudit()
        {
            FormFindCFSP list = Open(new PenaltyList().Form, "id", "CF2");
            // The search of this list is bound to table CFSP.
            Assert.Equal("CFSP", list.UCFind.FindName);
            // SelectedPK confirms that Open made CF2 the current row.
            Assert.Equal("CF2", list.SelectedPK);
            PenaltyView view = new PenaltyView { Owner = list };
            view.Run();
            view.Form.AutoShowMessage = false;
            // DoAuditCommand reports success even though nothing is audited. The result is only
            // the message checked next.
            Assert.True(view.Form.DoAuditCommand());
            Assert.Equal("本模块没有审核功能！", view.Form.Message);
            // The audit button keeps the caption 审定.
            Assert.Equal("审定", view.Form.Controls.Find("btnAudit", true)[0].Text);
            view.Form.Close();
            list.Close();
        }

        [Fact]
        public void FlowHistoryOfAnAnnouncementIsTheHistoryOfItsMessage()
        {
            // Kept as Control and cast back where needed: to FormFindFlow for Open and to Form for
            // Close.
            Control list = new FormFindFlow();
            // Announcement row GG-GK-1 becomes current, and the history view opens for it.
            FlowHistory view = new FlowHistory { Owner = Open((FormFindFlow)list, "id", "GG-GK-1") };
            view.Run();
            // The label counts the workflowhistory rows of message MSG-GK-1, not rows keyed by the
            // announcement id. This shows the view uses the announcement's message.
            Assert.Equal("操作记录(共" + Scalar("select count(*) from workflowhistory where messageid = @id", "MSG-GK-1") + "条记录)",
                view.Form.Controls.Find("label1", true)[0].Text);
            view.Form.Close();
            ((Form)list).Close();
        }

        /// <summary>
        /// Exposes the protected DoAudit and btnAudit. Messages are turned off in the constructor,
        /// before any data is loaded.
        /// </summary>
        private class BidFileForm : FormEditJZSFBYSWJ
        {
            public BidFileForm()
            {
                AutoShowMessage = false;
            }

            public bool Audit()
            {
                return DoAudit();
            }

            public Button AuditButton
            {
                get { return btnAudit; }
            }
        }

        private class BidFileList : JZSFBYSWJAllCommand
        {
            public FormFindJZSFBYSWJ Form { get { return (FormFindJZSFBYSWJ)Instance; } }
        }

        private class UnapprovedBidFiles : JZSFBYSWJWshCommand
        {
            public FormFindJZSFBYSWJ Form { get { return (FormFindJZSFBYSWJ)Instance; } }
        }

        private class ApprovedBidFiles : JZSFBYSWJYshCommand
        {
            public FormFindJZSFBYSWJ Form { get { return (FormFindJZSFBYSWJ)Instance; } }
        }

        /// <summary>列表含 id 的文件，且只列 state 状态的文件</summary>
        private static void AssertListsOnly(FormFindJZSFBYSWJ list, string state, string id)
        {
            // Open fails unless a row's wjbh equals id. Every row of the list must then have the
            // given state.
            DataGridView grid = (DataGridView)Open(list, "wjbh", id).Controls.Find("dgResult", true)[0];
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(state, r.Cells["state"].Value.ToString()));
            list.Close();
        }

        [Fact]
        public void BidFileIsRegisteredOnItsAnnouncementApprovedUnapprovedAndDeletedFromItsListAndRefusedWithoutItsLot()
        {
            BidFileForm form = new BidFileForm();
            // FK is set before LoadDataPK, so the new record belongs to announcement GG-JZ-1.
            form.FK = "GG-JZ-1";
            form.LoadDataPK(CommonSrv.GetID(), "add");
            string id = form.FirstEdit.PK, id2 = null;
            try
            {
                Fill(form, "ucQymc", "恒基市政工程有限公司");
                // Without a lot number the save is refused, and the message names 标段编号.
                Assert.False(form.DoSaveCommand());
                Assert.Contains("标段编号", form.Message);

                Fill(form, "ucBdbh", "F01J");
                Assert.True(form.DoSaveCommand(), form.Message);
                // bjbh is not entered by the test; the save copies it from the announcement.
                Assert.Equal(Scalar("select bjbh from zbgg where id = @id", "GG-JZ-1"), Scalar("select bjbh from jzsfbyswj where id = @id", id));
                // Auditing sets state 1 and switches the button caption to 解审.
                Assert.True(form.Audit(), form.Message);
                Assert.Equal("1", Scalar("select state from jzsfbyswj where id = @id", id));
                Assert.Equal("解审", form.AuditButton.Text);
                // Button.PerformClick only raises Click when the button can be selected, which
                // needs the form shown.
                form.Show();
                // The click toggles the audit off: state goes back to 0 and the caption back to
                // 审定.
                form.AuditButton.PerformClick();
                Assert.Equal("0", Scalar("select state from jzsfbyswj where id = @id", id));
                Assert.Equal("审定", form.AuditButton.Text);

                // Audited again so the first file is in the approved list checked below.
                Assert.True(form.Audit(), form.Message);
                ((Button)form.Controls.Find("btnNew", true)[0]).PerformClick();
                // The New click gave the form a fresh key for the second file.
                id2 = form.FirstEdit.PK;
                Fill(form, "ucBdbh", "F01J");
                Fill(form, "ucQymc", "远航建筑工程有限公司");
                Assert.True(form.DoSaveCommand(), form.Message);
                Assert.Equal("0", Scalar("select state from jzsfbyswj where id = @id", id2));
                // Each new file starts unapproved, and the caption follows its state.
                Assert.Equal("审定", form.AuditButton.Text);
                AssertListsOnly(new UnapprovedBidFiles().Form, "0", id2);
                AssertListsOnly(new ApprovedBidFiles().Form, "1", id);

                FormFindJZSFBYSWJ list = Open(new BidFileList().Form, "wjbh", id);
                // The delete command acts on the row Open selected and raises one dialog.
                Assert.Equal(1, UiFrameworkTests.AnswerDialogs(new JZSFBYSWJListDelCommand { Owner = list }.Run));
                Assert.Equal("0", Scalar("select count(*) from jzsfbyswj where id = @id", id));
                list.Close();
            }
            finally
            {
                form.Close();
                // id2 is "" when the second file was never created.
                CommonSrv.ExecuteNonQuery("delete from jzsfbyswj where id in (@id, @id2)", new Pair[] { new Pair("@id", id), new Pair("@id2", id2 ?? "") });
            }
        }

        [Fact]
        public void StepMayBeTakenBackUntilTheNextStepActs()
        {
            string message = CommonSrv.GetID();
            // Creates a flow for a fresh message from template "17" as agent.
            FBBLL.CreateFlow(message, FBBLL.GetWorkFlowTemplateId("17"), "agent");
            try
            {
                CommonSrv.ExecuteQuery("select wf_commit(@id, '1', 'agent', '')", new Pair[] { new Pair("@id", message) });
                // After agent commits step '1', agent may take step '2' back and cs may not.
                Assert.True(JALNENIA.SRV.SRVWorkflow.AllowGetBack(message, "2", "agent"));
                Assert.False(JALNENIA.SRV.SRVWorkflow.AllowGetBack(message, "2", "cs"));
                CommonSrv.ExecuteQuery("select wf_commit(@id, '2', 'cs', '')", new Pair[] { new Pair("@id", message) });
                // Once cs has committed step '2', agent can no longer take it back.
                Assert.False(JALNENIA.SRV.SRVWorkflow.AllowGetBack(message, "", "agent"));
            }
            finally
            {
                // Deletes the message and its flow whether or not the assertions passed.
                ZBGGBLL.DeleteMessage(message);
            }
        }
    }
}
