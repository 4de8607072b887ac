/*
 * Two list delete commands, both guarded by the 删除招标公告 right. One deletes a ZBGG row by its Id
 * with a direct DELETE; the other passes ggbh to the stored procedure dbo.dt_zbgg_del2. Both send
 * a single statement through CommonSrv.ExecuteNonQuery and report success when the returned count
 * is above zero.
 */
using System;
using System.Collections.Generic;
using JALNENIA;
using Base.Forms;
using NORTAVEL.DMN;
using ICSharpCode.Core;
using Base;
using NORTAVEL.SRV;
using NORTAVEL.Forms;
using JALNENIA.DMN;

namespace NORTAVEL.Forms
{
    public class ZBGGListDelCommand : BaseFormRightListDelCommand
    {
        #region 成员变量
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标公告", "删除招标公告", "4", "删除");

        #endregion

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override bool DoDelete(string id)
        {
            // Single quotes in the id are doubled so it stays inside the string literal; a null id
            // formats as an empty string.
            string sql = string.Format(@"delete from {0} where Id = '{1}'",
                                        "ZBGG", id == null ? null : id.Replace("'", "''"));
            List<string> sqlList = new List<string>();
            sqlList.Add(sql);
            int i = CommonSrv.ExecuteNonQuery(sqlList);
            // Example: one deleted row gives 1 and true; an id that matches nothing gives 0 and
            // false.
            return (i > 0);
        }
    }
    public class ZBGGListByGGBHDelCommand : BaseFormRightListDelCommand
    {
        #region 成员变量
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标公告", "删除招标公告", "4", "删除");
        #endregion

        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override bool DoDelete(string ggbh)
        {
            string sql = string.Format(@"exec dbo.dt_zbgg_del2 '{0}' ", ggbh == null ? null : ggbh.Replace("'", "''"));
            List<string> sqlList = new List<string>();
            sqlList.Add(sql);
            int i = CommonSrv.ExecuteNonQuery(sqlList);
            return (i > 0);
        }
    }
}
