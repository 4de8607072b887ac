using System;
using System.Linq;
using System.Windows.Forms;
using Base;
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
        public AnnouncementTests()
        {
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "agent", UserName = "张代理", Type = "代理机构", CompanyCode = "DL001", Company = "华信招标代理有限公司" };
        }

        private class Form : FormEditZBGG
        {
            public UCEditZBGG Editor
            {
                get { return ucEditZBGG1; }
            }

            public bool Save()
            {
                return DoSave();
            }
        }

        private static T Item<T>(Control editor, string name) where T : Control
        {
            return (T)editor.Controls.Find(name, true)[0];
        }

        [Fact]
        public void NewOpenTenderAnnouncementIsSavedWithItsLotAndWorkflow()
        {
            string bjbh = "T-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Pair[] p = { new Pair("@bjbh", bjbh) };
            CommonSrv.ExecuteNonQuery("insert into bj (id, bjbh, xmmc, sqlxdw, gcdd, pzwh, spbm) values (@bjbh::text, @bjbh::text, '测试工程', '测试建设单位', '测试地点', '测批1号', '测试审批部门')", p);
            CommonSrv.ExecuteNonQuery("insert into fbfa (id, bjbh, state) values (@bjbh::text, @bjbh::text, '1')", p);
            CommonSrv.ExecuteNonQuery("insert into fbfa_list (id, bjbh, bdbh, fbnr, gcgm, jzmj, htgsj, sjfbfs, iswszb, dljgbh, dljgmc, bdlb, rwlb) "
                + "values (@bjbh::text, @bjbh::text, '01', '土建', '1000平方米', 1000, 200, '公开招标', '0', 'DL001', '华信招标代理有限公司', '房屋建筑', '施工')", p);
            // 列表为没有公告的报建发起流程（FormFindZBGG.SelectedPK），新增命令按报建编号添加
            string messageId = CommonSrv.GetID();
            FBBLL.CreateFlow(messageId, FBBLL.GetWorkFlowTemplateId("2"), "agent");
            string id = null;
            try
            {
                Form form = new Form();
                form.AutoShowMessage = false;
                form.WorkMode = AppWorkMode.WorkFlowView;
                form.FK = messageId;
                form.LoadDataPK(bjbh, "Add");
                Assert.Equal(LZDataAction.Add, form.Editor.Action);
                Assert.Equal("测试工程", Item<Control>(form.Editor, "ucXmmc").Text);
                Assert.Single(form.Editor.BDlist);
                Item<Control>(form.Editor, "ucZdbds").Text = "1";
                form.Editor.isUploadYswj[0] = true;     // 标段对话框（FormEditBD）已保存预审文件
                Assert.True(form.Save(), form.Message);

                id = form.PK;
                Assert.Equal(bjbh + "|" + messageId, CommonSrv.ExecuteScalarStr("select bjbh || '|' || messageid from zbgg where id = '" + id + "'"));
                Assert.Equal("01", CommonSrv.ExecuteScalarStr("select string_agg(bdbh, ',') from zbgg_bd where ggbh = '" + id + "'"));
                Assert.Equal("1", CommonSrv.ExecuteScalarStr("select code from nodes where messageid = '" + messageId + "' and status = 2"));
                form.Close();
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("exec dt_zbgg_del2 @id, @messageid", new Pair[] { new Pair("@id", id ?? ""), new Pair("@messageid", messageId) });
                CommonSrv.ExecuteNonQuery("delete from fbfa_list where bjbh = @bjbh", p);
                CommonSrv.ExecuteNonQuery("delete from fbfa where bjbh = @bjbh", p);
                CommonSrv.ExecuteNonQuery("delete from bj where bjbh = @bjbh", p);
            }
        }

        [Fact]
        public void ExistingAnnouncementOpensInViewModeWithItsData()
        {
            Form form = new Form();
            form.WorkMode = AppWorkMode.WorkFlowView;
            form.LoadDataPK("GG-GK-1", "view");
            Assert.True(form.Editor.HasData);
            Assert.Equal(LZDataAction.View, form.Editor.Action);
            Assert.Equal("MSG-GK-1", CommonSrv.ExecuteScalarStr("select messageid from zbgg where id = '" + form.PK + "'"));
            Assert.Equal(CommonSrv.ExecuteScalarStr("select xmmc from zbgg where id = 'GG-GK-1'"), Item<Control>(form.Editor, "ucXmmc").Text);
            Assert.Equal(new[] { "01" }, form.Editor.BDlist.Select(b => b.Bdbh).ToArray());
            Assert.Equal("1", form.Editor.State);
            form.Close();
        }
    }
}
