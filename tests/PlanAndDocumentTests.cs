/*
 * Exercises the plan lists, the flow-history panel and the bid-document and opening-time forms
 * against the seeded database. It covers the document's two-stage audit, the list deletes and the
 * audit form's checks. The constructor logs in as an agent, and Step switches the user for a
 * workflow step. Step then finds that user's to-do row for a message and opens the form the row
 * names, and Press clicks a bottom-panel button by caption. Nested form and command subclasses
 * make protected methods such as DoSave, DoNewClick and DoDelete callable. Tests that insert rows
 * or flows delete them in finally blocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Base;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 发包方案列表、流程记录、招标文件（需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class PlanAndDocumentTests
    {
        /// <summary>
        /// Runs before every test, so each test starts as this agent with company code DL001. Step
        /// replaces the login for its own user.
        /// </summary>
        public PlanAndDocumentTests()
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "agent", UserName = "张代理", Type = "代理机构", CompanyCode = "DL001", Company = "华信招标代理有限公司" };
        }

        private class Unaudited : FBFAWshCommand
        {
            /// <summary>
            /// Exposes the command's inherited Instance as the plan list form; the audited-plans
            /// command below does the same.
            /// </summary>
            public FormFindFBFA Form
            {
                get { return (FormFindFBFA)Instance; }
            }
        }

        private class Audited : FBFAYshCommand
        {
            public FormFindFBFA Form
            {
                get { return (FormFindFBFA)Instance; }
            }
        }

        /// <summary>
        /// The workbench is shown before the list is docked. The grid's DataSource must be a
        /// DataTable, or the cast throws.
        /// </summary>
        private static DataTable Shown(FormFindFBFA form)
        {
            Workbench.Instance.Show();
            form.ShowDoc();
            form.InitData();
            return (DataTable)((DataGridView)form.Controls.Find("dgResult", true)[0]).DataSource;
        }

        [Fact]
        public void PlanListsShowTheUnauditedOrTheAuditedPlans()
        {
            DataTable unaudited = Shown(new Unaudited().Form);
            // The plan FBFA-NEW must appear, and every row must have state "0".
            Assert.Contains(unaudited.Rows.Cast<DataRow>(), r => (string)r["id"] == "FBFA-NEW");
            Assert.All(unaudited.Rows.Cast<DataRow>(), r => Assert.Equal("0", r["state"].ToString()));

            FormFindFBFA form = new Audited().Form;
            DataTable audited = Shown(form);
            // The audited list holds FBFA-GK, and every row has state "1".
            Assert.Contains(audited.Rows.Cast<DataRow>(), r => (string)r["id"] == "FBFA-GK");
            Assert.All(audited.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["state"].ToString()));
            form.Close();
        }

        [Fact]
        public void FlowPanelShowsTheHistoryOfTheGivenMessage()
        {
            UCEditFlow flow = new UCEditFlow();
            // The panel is bound directly to a message id, with no form around it.
            flow.BindData("FBFA-NEW");
            DataGridView grid = (DataGridView)flow.Controls.Find("dgvFlow", true)[0];
            DataTable history = (DataTable)grid.DataSource;
            // The seeded history of FBFA-NEW has two rows, each carrying that message id.
            Assert.Equal(2, history.Rows.Count);
            Assert.All(history.Rows.Cast<DataRow>(), r => Assert.Equal("FBFA-NEW", r["messageid"].ToString()));
            // 显示结点名称、节点编号、提交人、提交时间和注释五列
            Assert.Equal(new[] { "节点编号", "结点名称", "提交人", "提交时间", "注释" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray());
        }

        private class DocumentForm : FormEditZBWJ2
        {
            /// <summary>
            /// Makes DoSave and DoNewClick of the bid-document form callable from the tests.
            /// </summary>
            public bool Save()
            {
                return DoSave();
            }

            public void New()
            {
                DoNewClick();
            }
        }

        /// <summary>user 在待办中打开标段 lot 的当前步骤</summary>
        private static Base.Forms.FormEditExBase Step(string user, string lot)
        {
            // The login is switched first, so the opened step runs as this user.
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = user, UserName = user };
            // Single requires exactly one to-do row of the user for this message.
            DataRow row = FormToDo.ToDo(user).Rows.Cast<DataRow>().Single(r => r["messageid"].ToString() == lot);
            // The to-do row supplies both the form name and the data id; lot is passed as the
            // message id.
            Base.Forms.FormEditExBase form = FormToDo.OpenStep(row["formname"].ToString(), row["dataid"].ToString(), lot);
            form.AutoShowMessage = false;
            return form;
        }

        private static void Press(Control form, string caption)
        {
            // Only a visible button with the caption counts, so a hidden button sharing the
            // caption is ignored.
            form.Controls.Find("pnlBottom", true)[0].Controls.OfType<Button>().Single(b => b.Text == caption && b.Visible).PerformClick();
        }

        private static string Zbwj(string column, string ggbh)
        {
            // Reads one column of the lot Z02G document of the given announcement.
            return CommonSrv.ExecuteScalarStr("select " + column + " from zbwj where ggbh = '" + ggbh + "' and bdbh = 'Z02G'");
        }

        [Fact]
        public void ANewBidDocumentWithItsFileGoesThroughBothAuditsSignedByEachStep()
        {
            // 资格后审公告 GG-WS-2 的标段 Z02G 还没有招标文件，为它发起招标文件流程
            FBBLL.CreateFlow("BD-WS-2", FBBLL.GetWorkFlowTemplateId("14"), "admin");
            // A fresh temporary folder serves as the file server's storage root.
            string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ztb-files-" + Guid.NewGuid().ToString("N"));
            // These lines repeat FileServiceTests.StartServer inline. The configuration is saved
            // before the first WSUpFile is made and put back after.
            System.Reflection.FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object appConfiguration = configSystem.GetValue(null);
            new ZTBLib.WSUpFile.WSUpFile().Dispose();
            configSystem.SetValue(null, appConfiguration);
            // The server listens on the port of the BRLUpFile address and stores uploads under
            // root.
            System.Net.HttpListener server = FileServer.Program.Start(new Uri(YSWJBLL.GetYSWJURL("BRLUpFile")).Port, root);
            try
            {
                Workbench.Instance.Show();
                // The agent's current step of BD-WS-2.
                Base.Forms.FormEditExBase form = Step("agent", "BD-WS-2");
                // 隐藏的按钮没有焦点（Mono 中有焦点时仍接受空格和回车）
                Assert.DoesNotContain(form.Controls.Find("pnlBottom", true)[0].Controls.Cast<Control>(), b => !b.Visible && b.Focused);
                string local = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ztb-zbwj.doc");
                System.IO.File.WriteAllText(local, "招标文件");
                // The form expects a Windows path, hence the backslashes.
                form.Controls.Find("ucWjdz", true)[0].Text = local.Replace('/', '\\');
                form.Controls.Find("ucKbs", true)[0].Text = "第一开标室";
                form.Controls.Find("ucKbrq", true)[0].Text = "2026-03-20 00:00:00";
                form.Controls.Find("ucKbsj", true)[0].Text = "9:30";
                form.Controls.Find("ucDysj", true)[0].Text = "2026-03-05 10:00:00";
                form.Controls.Find("ucYswjSj", true)[0].Text = "0";
                // The open node's code is read before submitting, so the completed step can be
                // reopened from the to-do list below.
                string node = CommonSrv.ExecuteScalarStr("select code from nodes where messageid = 'BD-WS-2' and status = 2");
                Press(form, "经办人提交");
                // Submitting signs the document with the agent as dljbr.
                Assert.Equal("agent", Zbwj("dljbr", "GG-WS-2"));
                // 步骤提交后，及由待办再打开已办的步骤时，两个提交按钮和暂存、删除都不可用
                foreach (Control step in new Control[] { form, FormToDo.OpenStep("FormEditZBWJ2", "BD-WS-2", "BD-WS-2", node) })
                    Assert.All(new[] { "经办人提交", "负责人提交", "暂存", "删除" }, c => Assert.False(step.Controls.Find("pnlBottom", true)[0].Controls.OfType<Button>().Single(b => b.Text == c && b.Name.StartsWith("btnFlow")).Enabled, c));
                // The upload stored the file's text under Zbbtbwj, using the name saved in wjdz2.
                Assert.Equal("招标文件", System.IO.File.ReadAllText(System.IO.Path.Combine(root, "Zbbtbwj", Zbwj("wjdz2", "GG-WS-2"))));

                form = Step("cs", "BD-WS-2");
                // The cs step opens the first-audit form.
                Assert.IsType<FormEditZBWJFirst2Audit>(form);
                form.Controls.Find("ucYsCsyj", true)[0].Text = "同意";
                Press(form, "初审通过");
                // Passing the first audit records cs in column cs.
                Assert.Equal("cs", Zbwj("cs", "GG-WS-2"));

                form = Step("fs", "BD-WS-2");
                Press(form, "审核通过");
                // The second audit is signed by fs.
                Assert.Equal("fs", Zbwj("fs", "GG-WS-2"));
                Assert.Equal("1", Zbwj("state", "GG-WS-2"));
                // After both audits the document's state is 1, and no node of the flow is open.
                Assert.Equal("0", CommonSrv.ExecuteScalarStr("select count(*) from nodes where messageid = 'BD-WS-2' and status = 2"));
            }
            finally
            {
                server.Stop();
                CommonSrv.ExecuteNonQuery("delete from zbwj where ggbh = 'GG-WS-2'");
                ZBGGBLL.DeleteMessage("BD-WS-2");
            }
        }

        [Fact]
        public void ANewBidDocumentFromTheAnnouncementListIsForItsLotWithoutOne()
        {
            // ZBWJ2NewCommand：所选公告为 FK，新的编号为主键
            DocumentForm form = new DocumentForm();
            form.AutoShowMessage = false;
            form.FK = "GG-WS-2";
            // The fresh key has no row, yet the form is in Add. Its lot and content come from the
            // announcement's lot without a document, Z02G.
            form.LoadDataPK(CommonSrv.GetID(), "view");
            try
            {
                Assert.Equal(LZDataAction.Add, ((Base.Forms.UCEditBase)form.FirstEdit).Action);
                Assert.Equal("Z02G", form.Controls.Find("ucBdbh", true)[0].Text);
                Assert.Equal("人民医院门诊楼装修工程第2标段", form.Controls.Find("ucFbnr", true)[0].Text);

                // 窗体的新增：所看公告的每个标段都有招标文件时只作说明，有没有的标段时为它新增
                form.LoadDataPK("ZW-GK", "view");
                // Every lot of the viewed document's announcement has a document, so New only
                // shows one dialog.
                Assert.Equal(1, UiFrameworkTests.AnswerDialogs(form.New));
                // Clones lot BD-GK-1 and its plan row as lot F09G. jsonb_populate_record copies
                // every column and overrides only id and bdbh.
                CommonSrv.ExecuteNonQuery("insert into zbgg_bd select (jsonb_populate_record(null::zbgg_bd, to_jsonb(d) || jsonb_build_object('id', 'BD-GK-9', 'bdbh', 'F09G'))).* from zbgg_bd d where id = 'BD-GK-1'; "
                    + "insert into fbfa_list select (jsonb_populate_record(null::fbfa_list, to_jsonb(l) || jsonb_build_object('id', 'FL-GK-9', 'bdbh', 'F09G'))).* from fbfa_list l where id = 'FL-GK-1'");
                form.New();
                Assert.Equal(LZDataAction.Add, ((Base.Forms.UCEditBase)form.FirstEdit).Action);
                // New now adds a document for F09G with an empty file name.
                Assert.Equal("F09G|", form.Controls.Find("ucBdbh", true)[0].Text + "|" + form.Controls.Find("ucWjmc", true)[0].Text);
                // 新标段的招标文件保存时不改写先前所看标段的上传记录
                form.Controls.Find("ucYswjSj", true)[0].Text = "60";
                form.Controls.Find("ucKbs", true)[0].Text = "第一开标室";
                Assert.True(form.Save(), form.Message);
                // The upload record UF2 of the previously viewed lot keeps its stored address.
                Assert.Equal("/files/zbwj/招标文件.doc", CommonSrv.ExecuteScalarStr("select wjdz from uploadfile where id = 'UF2'"));
            }
            finally
            {
                form.Close();
                // Removes the cloned lot, the cloned plan row and the document saved for F09G.
                CommonSrv.ExecuteNonQuery("delete from zbgg_bd where id = 'BD-GK-9'; delete from fbfa_list where id = 'FL-GK-9'; delete from zbwj where bdbh = 'F09G'");
            }
        }

        private class OpeningTimeForm : FormEditYdkbsj
        {
            public bool Save()
            {
                return DoSave();
            }

            public void New()
            {
                DoNewClick();
            }
        }

        [Fact]
        public void AnOpeningTimeIsSavedOnItsBidDocument()
        {
            Workbench.Instance.Show();
            OpeningTimeForm form = new OpeningTimeForm();
            form.AutoShowMessage = false;
            form.ShowDoc();
            // Edits the existing document ZW-GK-2.
            form.LoadDataPK("ZW-GK-2", "view");
            form.Controls.Find("ucKbrq", true)[0].Text = "2026-03-20 00:00:00";
            form.Controls.Find("ucKbsj", true)[0].Text = "10:30";
            Assert.True(form.Save(), form.Message);
            // Date and time are stored apart, in kbrq and kbsj, and joined here for one
            // comparison.
            Assert.Equal("2026-03-20 10:30", CommonSrv.ExecuteScalarStr("select to_char(kbrq, 'YYYY-MM-DD') || ' ' || kbsj from zbwj where id = 'ZW-GK-2'"));

            // 窗体的新增：所看公告的每个标段都有招标文件时只作说明，有没有的标段时为它新增
            Assert.Equal(1, UiFrameworkTests.AnswerDialogs(form.New));
            // The cloned lot gets bzjjsrq 16:30. The new form shows that time in ucJzsj.
            CommonSrv.ExecuteNonQuery("insert into zbgg_bd select (jsonb_populate_record(null::zbgg_bd, to_jsonb(d) || jsonb_build_object('id', 'BD-GK-8', 'bdbh', 'F08G', 'bzjjsrq', '2026-03-10 16:30'))).* from zbgg_bd d where id = 'BD-GK-2'; "
                + "insert into fbfa_list select (jsonb_populate_record(null::fbfa_list, to_jsonb(l) || jsonb_build_object('id', 'FL-GK-8', 'bdbh', 'F08G'))).* from fbfa_list l where id = 'FL-GK-2'");
            try
            {
                form.New();
                // New fills the announcement and lot and defaults the opening time to 09:00.
                Assert.Equal("GG-GK-2|F08G|09:00", form.Controls.Find("ucGgbh", true)[0].Text + "|" + form.Controls.Find("ucBdbh", true)[0].Text + "|" + form.Controls.Find("ucKbsj", true)[0].Text);
                // ToShortTimeString depends on the culture, so the expected text is formatted the
                // same way.
                Assert.Equal(DateTime.Parse("16:30").ToShortTimeString(), form.Controls.Find("ucJzsj", true)[0].Text);   // the lot's stored deposit cut-off time
            }
            finally
            {
                form.Close();
                CommonSrv.ExecuteNonQuery("delete from zbgg_bd where id = 'BD-GK-8'; delete from fbfa_list where id = 'FL-GK-8'");
            }
        }

        private class DocumentDelete : ZBWJ2ListDelCommand
        {
            /// <summary>
            /// Exposes DoDelete of the document list's delete command; the opening-time command
            /// below is exposed the same way.
            /// </summary>
            public bool Delete(string id)
            {
                return DoDelete(id);
            }
        }

        private class OpeningTimeDelete : YdkbsjListDelCommand
        {
            public bool Delete(string id)
            {
                return DoDelete(id);
            }
        }

        [Fact]
        public void TheDocumentAndTheOpeningTimeListDeletesRemoveTheirRow()
        {
            string document = CommonSrv.GetID(), openingTime = CommonSrv.GetID();
            // Both rows are inserted directly, with no flow attached.
            CommonSrv.ExecuteNonQuery("insert into zbwj (id, ggbh, bdbh, state) values ('" + document + "', 'GG-GK-2', '02', '0'), ('" + openingTime + "', 'GG-GK-2', '02', '0')");
            Assert.True(new DocumentDelete().Delete(document));
            Assert.True(new OpeningTimeDelete().Delete(openingTime));
            Assert.Equal("0", CommonSrv.ExecuteScalarStr("select count(*) from zbwj where id in ('" + document + "', '" + openingTime + "')"));
            // Deleting a row that no longer exists returns false.
            Assert.False(new OpeningTimeDelete().Delete(openingTime));
        }

        private class AuditForm : FormEditZBWJ2Audit
        {
            /// <summary>
            /// Exposes DoDelete and DoSave of the audit form.
            /// </summary>
            public bool Delete()
            {
                return DoDelete();
            }

            public bool Save()
            {
                return DoSave();
            }
        }

        [Fact]
        public void ABidDocumentIsNotSavedWithoutItsPriceNorDeletedOnceAudited()
        {
            Workbench.Instance.Show();
            AuditForm form = new AuditForm();
            form.AutoShowMessage = false;
            form.ShowDoc();
            form.LoadDataPK("ZW-GK", "view");
            // ZW-GK is audited, so the delete is refused with this message.
            Assert.False(form.Delete());
            Assert.Equal("已审核的数据不能删除！", form.Message);
            ((Base.Forms.UCEditBase)form.FirstEdit).Action = LZDataAction.Edit;
            // An empty price fails the check that the field is not empty.
            form.Controls.Find("ucYswjSj", true)[0].Text = "";
            Assert.False(form.Save());
            Assert.Contains("不能为空", form.Message);
            form.Controls.Find("ucYswjSj", true)[0].Text = "12.5";   // 售价存为整数
            Assert.False(form.Save());
            // 12.5 is refused with 预审文件售价输入无效.
            Assert.Contains("预审文件售价输入无效", form.Message);
            form.Close();
            // The refused delete and saves left ZW-GK in place.
            Assert.Equal("1", CommonSrv.ExecuteScalarStr("select count(*) from zbwj where id = 'ZW-GK'"));
        }

        [Fact]
        public void BidDocumentKeepsItsPriceQuestionTimeAndReviewOpinion()
        {
            string id = CommonSrv.GetID();
            Pair[] p = { new Pair("@id", id) };
            // Copies ZW-GK into a new unaudited row with price 30 and question time 2026-03-05
            // 10:00.
            CommonSrv.ExecuteNonQuery("insert into zbwj (id, ggbh, bdbh, bjbh, xmmc, kbs, kbrq, kbsj, lastupdatedatetime, state, yswjsj, dysj) "
                + "select @id, ggbh, bdbh, bjbh, xmmc, kbs, kbrq, kbsj, lastupdatedatetime, '0', 30, timestamp '2026-03-05 10:00' from zbwj where id = 'ZW-GK'", p);
            try
            {
                DocumentForm form = new DocumentForm();
                form.AutoShowMessage = false;
                // The row is edited in view mode, and only the review opinion changes.
                form.LoadDataPK(id, "view");
                form.Controls.Find("ucYsCsyj", true)[0].Text = "同意发布";
                Assert.True(form.Save(), form.Message);
                form.Close();

                // LoadEntity re-reads the saved row, so the checks see stored values.
                DMNZBWJ saved = (DMNZBWJ)CommonSrv.LoadEntity(new DMNZBWJ { Id = id });
                Assert.Equal("同意发布", saved.YsCsyj);
                // The price and question time set at insert survive the form's save unchanged.
                Assert.Equal(30, saved.YswjSj);
                Assert.Equal(new DateTime(2026, 3, 5, 10, 0, 0), saved.Dysj);
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("delete from zbwj where id = @id", p);
            }
        }
    }
}
