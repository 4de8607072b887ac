/*
 * Exercises the workflow engine on one message per test, started from template "2" with "agent" as
 * the starter, plus a random reviewer in role R03. Tests read the active node (the Nodes row with
 * status 2), the to-do lists and the history tables to check how commits, returns and take-backs
 * move the message between nodes. Open sets the logged-in user before loading a step, so each form
 * is loaded under the user being tested. Dispose removes the reviewer's role and deletes the
 * message.
 */
using System;
using System.Data;
using System.Linq;
using Base;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 流程：由模板发起、待办、提交、退回、撤回（需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class WorkflowTests : IDisposable
    {
        /// <summary>
        /// A fresh id per instance, so each test works on its own message.
        /// </summary>
        private readonly string message = CommonSrv.GetID();
        private readonly string reviewer = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>一个流程步骤窗体（流程查看窗体），退回对外可用</summary>
        private class StepForm : NORTAVEL.Forms.FormEditFlow
        {
            public bool Back()
            {
                return BackHistory();
            }
        }

        public WorkflowTests()
        {
            // 分中心审核（R03）的用户
            CommonSrv.ExecuteNonQuery("insert into LZ_User_Role (user_id, role_id) values (@user, 'R03')", new Pair[] { new Pair("@user", reviewer) });
            // The tests expect the new flow to stand at node "1" in agent's to-do list.
            FBBLL.CreateFlow(message, FBBLL.GetWorkFlowTemplateId("2"), "agent");
        }

        public void Dispose()
        {
            CommonSrv.ExecuteNonQuery("delete from LZ_User_Role where user_id = @user", new Pair[] { new Pair("@user", reviewer) });
            ZBGGBLL.DeleteMessage(message);
        }

        private string CurrentNode()
        {
            // Takes the first active node and throws if none is active.
            return CommonSrv.ExecuteQuery("select code from Nodes where messageid = @m and status = 2", new Pair[] { new Pair("@m", message) }).Rows[0][0].ToString();
        }

        private bool InToDo(string user)
        {
            return FormToDo.ToDo(user).Rows.Cast<DataRow>().Any(r => r["messageid"].ToString() == message);
        }

        private StepForm Open(string user, string nodeCode = null)
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = user, UserName = user };
            StepForm form = new StepForm();
            // nodeCode stays null for the current step; a code such as "1" reopens that step's
            // to-do row.
            form.LoadFlowStep(message, message, nodeCode);
            return form;
        }

        [Fact]
        public void AStepIsPassedReturnedAndTakenBackOnlyWhileTheNextHasNotActed()
        {
            Assert.Equal("1", CurrentNode());
            Assert.True(InToDo("agent"));
            Assert.False(InToDo(reviewer));

            StepForm agent = Open("agent");
            Assert.True(agent.CommitFlowStep());
            Assert.Equal("2", CurrentNode());
            // 窗体只办打开它的步骤：再按一次不会办下一步骤
            Assert.False(agent.CommitFlowStep());
            Assert.Equal("2", CurrentNode());
            Assert.False(InToDo("agent"));
            Assert.True(InToDo(reviewer));
            Assert.Equal("1", CommonSrv.ExecuteScalarStr("select count(*) from WorkflowHistory where messageid = '" + message + "' and nodecode = '1' and handledby = 'agent' and action = '提交'"));

            // Taking back succeeds while the next step has not acted and returns the message to
            // node 1; after the reviewer commits to node 3, it fails.
            Assert.True(agent.RetaKe());
            Assert.Equal("1", CurrentNode());
            Assert.True(agent.CommitFlowStep());

            StepForm review = Open(reviewer);
            // A return moves the message back to node 1 and writes one BackHistory row.
            Assert.True(review.Back());
            Assert.Equal("1", CurrentNode());
            Assert.Equal("1", CommonSrv.ExecuteScalarStr("select count(*) from BackHistory where messageid = '" + message + "'"));

            agent = Open("agent");
            Assert.True(agent.CommitFlowStep());
            review = Open(reviewer);
            Assert.True(review.CommitFlowStep());
            Assert.Equal("3", CurrentNode());
            agent = Open("agent");
            Assert.False(agent.RetaKe());
            Assert.Equal("3", CurrentNode());
        }

        [Fact]
        public void AStepIsPassedOnlyFromItsOwnRowAndByItsRole()
        {
            Assert.True(Open("agent").CommitFlowStep());
            // 待办中步骤 1 的一行再打开（admin 也办步骤 2）：该步骤已办，不提交现在的步骤
            Assert.False(Open("admin", "1").CommitFlowStep());
            // 分中心审核（R03）不由初审 cs 提交
            Assert.False(Open("cs").CommitFlowStep());
            // Called directly, wf_commit returns "0" for cs on node 2, and the node stays "2".
            Assert.Equal("0", CommonSrv.ExecuteScalarStr("select wf_commit('" + message + "', '2', 'cs', '')"));
            Assert.Equal("2", CurrentNode());
        }

        [Fact]
        public void TakingBackAReexaminationRemovesTheMessageWithItsNodes()
        {
            // On a freshly created message, Retake removes every one of its Nodes rows.
            Assert.True(ZBGGBLL.Retake(message));
            Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from Nodes where messageid = '" + message + "'"));
        }

        [Fact]
        public void EverySeededStepInTheToDoListOpensItsWindow()
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
            DataTable todo = FormToDo.ToDo("admin");
            // 分中心审核（公开招标、资格后审、邀请招标）、编制招标文件、发包方案审核
            foreach (string seeded in new[] { "MSG-GK-2", "MSG-WS-2", "MSG-YQ-2", "BD-GK-1", "FBFA-NEW" })
            {
                // Single throws if a seeded message is missing from admin's to-do list or appears
                // twice.
                DataRow row = todo.Rows.Cast<DataRow>().Single(r => r["messageid"].ToString() == seeded);
                // Each row is opened by its formname and dataid, and the window must come up in
                // workflow mode.
                Base.Forms.FormEditExBase form = FormToDo.OpenStep(row["formname"].ToString(), row["dataid"].ToString(), seeded);
                Assert.True(form.WorkModeIsWorkFlow, seeded);
                form.Close();
            }
        }
    }
}
