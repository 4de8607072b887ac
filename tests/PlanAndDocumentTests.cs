using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Base;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Dal;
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
        public PlanAndDocumentTests()
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "agent", UserName = "张代理", Type = "代理机构", CompanyCode = "DL001", Company = "华信招标代理有限公司" };
        }

        private class Unaudited : FBFAWshCommand
        {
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
            Assert.Contains(unaudited.Rows.Cast<DataRow>(), r => (string)r["id"] == "FBFA-NEW");
            Assert.All(unaudited.Rows.Cast<DataRow>(), r => Assert.Equal("0", r["state"].ToString()));

            FormFindFBFA form = new Audited().Form;
            DataTable audited = Shown(form);
            Assert.Contains(audited.Rows.Cast<DataRow>(), r => (string)r["id"] == "FBFA-GK");
            Assert.All(audited.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["state"].ToString()));
            form.Close();
        }

        [Fact]
        public void FlowPanelShowsTheHistoryOfTheGivenMessage()
        {
            UCEditFlow flow = new UCEditFlow();
            flow.BindData("FBFA-NEW");
            DataGridView grid = (DataGridView)flow.Controls.Find("dgvFlow", true)[0];
            DataTable history = (DataTable)grid.DataSource;
            Assert.Equal(2, history.Rows.Count);
            Assert.All(history.Rows.Cast<DataRow>(), r => Assert.Equal("FBFA-NEW", r["messageid"].ToString()));
            // 显示结点名称、节点编号、提交人、提交时间和注释五列
            Assert.Equal(new[] { "节点编号", "结点名称", "提交人", "提交时间", "注释" },
                grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray());
        }

        private class DocumentForm : FormEditZBWJ2
        {
            public bool Save()
            {
                return DoSave();
            }
        }

        [Fact]
        public void BidDocumentKeepsItsPriceQuestionTimeAndReviewOpinion()
        {
            string id = CommonSrv.GetID();
            Pair[] p = { new Pair("@id", id) };
            CommonSrv.ExecuteNonQuery("insert into zbwj (id, ggbh, bdbh, bjbh, xmmc, kbs, kbrq, kbsj, lastupdatedatetime, state, yswjsj, dysj) "
                + "select @id, ggbh, bdbh, bjbh, xmmc, kbs, kbrq, kbsj, lastupdatedatetime, '0', 30, timestamp '2026-03-05 10:00' from zbwj where id = 'ZW-GK'", p);
            try
            {
                DocumentForm form = new DocumentForm();
                form.AutoShowMessage = false;
                form.LoadDataPK(id, "view");
                form.Controls.Find("ucYsCsyj", true)[0].Text = "同意发布";
                Assert.True(form.Save(), form.Message);
                form.Close();

                DMNZBWJ saved = (DMNZBWJ)CommonSrv.LoadEntity(new DMNZBWJ { Id = id });
                Assert.Equal("同意发布", saved.YsCsyj);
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
