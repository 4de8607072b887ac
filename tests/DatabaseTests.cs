/*
 * Integration tests for the data layer, run against a live database. They cover entity save,
 * update and delete round trips through BaseBLL, filtered list queries through SRVZBGG, and raw
 * SQL, scalars and batched statements through CommonSrv. They also cover mapping rows onto domain
 * types and a procedure-driven cascade delete through ZBGGBLL. Several tests rely on seeded rows
 * GG-GK-1, GG-GK-2 and BD-GK-1. Each test deletes the rows it inserts when it passes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JALNENIA;
using JALNENIA.DMN;
using JALNENIA.SRV;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 数据访问：需要 db/create.sh 建好的数据库
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void BaseBLLSavesUpdatesAndDeletesAnEntity()
        {
            DMNBackHistory back = new DMNBackHistory { Id = CommonSrv.GetID(), Messageid = "MSG-T", NodeCode = "2", BarckCause = "资料不全" };
            Assert.True(BaseBLL.Save(back));
            back.BarckCause = "已补全";
            Assert.True(BaseBLL.Update(back));
            // Reloading through a probe entity that carries only the Id checks the stored value,
            // not the in-memory object.
            Assert.Equal("已补全", ((DMNBackHistory)CommonSrv.LoadEntity(new DMNBackHistory { Id = back.Id })).BarckCause);
            Assert.True(BaseBLL.Delete(back));
            // Once the row is gone, LoadEntity returns null rather than throwing.
            Assert.Null(CommonSrv.LoadEntity(new DMNBackHistory { Id = back.Id }));
        }

        [Fact]
        public void HqlListFiltersByFindEntities()
        {
            string xmmc = CommonSrv.ExecuteScalarStr("select xmmc from zbgg where id='GG-GK-1'");
            // Substring(1, 3) needs a seeded name of at least four characters, or it throws. The
            // two FindEntity filters are applied together.
            IList<DMNZBGG> found = SRVZBGG.GetList(new List<FindEntity> { new FindEntity("Xmmc", xmmc.Substring(1, 3), FindEntityAction.Like), new FindEntity("State", "1") }, 10, "d.Id");
            Assert.Contains(found, z => z.Id == "GG-GK-1");
            Assert.DoesNotContain(found, z => z.Id == "GG-GK-2");
        }

        [Fact]
        public void CommonSrvRunsQueriesScalarsAndBatchesInOneTransaction()
        {
            string id = CommonSrv.GetID();
            // The batch result is the total of affected rows: one insert plus one update gives 2.
            Assert.Equal(2, CommonSrv.ExecuteNonQuery(new List<string> {
                "insert into backhistory (id, messageid, nodecode) values ('" + id + "', 'MSG-T', '1')",
                "update backhistory set faq='x' where id='" + id + "'" }));
            Assert.Equal("x", CommonSrv.ExecuteScalarStr("select faq from backhistory where id='" + id + "'"));
            // A query that matches no row yields null, not an empty string.
            Assert.Null(CommonSrv.ExecuteScalarStr("select faq from backhistory where id='none'"));
            Assert.Equal(1, CommonSrv.ExecuteQuery("select * from backhistory where id=@id", new Pair[] { new Pair("id", id) }).Rows.Count);
            // The second statement fails, so the whole batch must roll back, including the first
            // delete.
            Assert.ThrowsAny<Exception>(() => CommonSrv.ExecuteNonQuery(new List<string> {
                "delete from backhistory where id='" + id + "'", "delete from no_such_table" }));
            // A count of 1 shows the rollback restored the row deleted inside the failed batch.
            Assert.Equal(1, CommonSrv.ExecuteScalarInt("select count(*) from backhistory where id='" + id + "'"));
            Assert.True(BaseBLL.Delete("backhistory", id));
        }

        [Fact]
        public void RowsBecomeEntitiesByColumnName()
        {
            DataTable dt = CommonSrv.ExecuteQuery("select * from zbgg_bd where ggbh='GG-GK-1' order by bdbh");
            // The ordering by bdbh makes lots[0] the lowest lot number, which the next asserts
            // rely on.
            List<IIdentifiedBase> lots = CommonSrv.DataTable2DMNList(dt, typeof(DMNZBGG_BD));
            Assert.Equal(dt.Rows.Count, lots.Count);
            Assert.Equal("BD-GK-1", lots[0].Id);
            Assert.Equal("GG-GK-1", ((DMNZBGG_BD)lots[0]).Ggbh);
        }

        [Fact]
        public void DeletingAnAnnouncementThroughTheProcedureDeletesItsLots()
        {
            CommonSrv.ExecuteNonQuery("insert into zbgg (id, ggbh, messageid, xmmc) values ('GG-DEL', '', 'MSG-DEL', '待删除')");
            CommonSrv.ExecuteNonQuery("insert into zbgg_bd (id, ggbh, bdbh) values ('BD-DEL-1', 'GG-DEL', '01')");
            CommonSrv.ExecuteNonQuery("insert into zbgg_bd (id, ggbh, bdbh) values ('BD-DEL-2', 'GG-DEL', '02')");
            Assert.True(ZBGGBLL.DeleteZBGG("GG-DEL", "MSG-DEL"));
            Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from zbgg_bd where ggbh='GG-DEL'"));
            Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from zbgg where id='GG-DEL'"));
            // A second delete of the same announcement returns false instead of throwing.
            Assert.False(ZBGGBLL.DeleteZBGG("GG-DEL", "MSG-DEL"));
        }
    }
}
