/*
 * Deletes an announcement by its ggbh value through the dbo.dt_zbgg_del2 procedure, under the
 * delete right of the 用户模块_模块操作 module.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.Core;
using Base.Forms;
using Base;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public class ZBGGAuditListByGGBHDelCommand : BaseFormRightListDelCommand
    {
        private static RightInfo rightInfo = new BaseRightInfo("用户模块_模块操作", "删除招标公告", "4", "删除");
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override bool DoDelete(string ggbh)
        {
            // A null ggbh becomes an empty string, and each single quote is doubled, so A'1
            // becomes exec dbo.dt_zbgg_del2 'A''1'.
            string sql = string.Format("exec dbo.dt_zbgg_del2 '{0}' ", (ggbh ?? "").Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(sql);
            int rows = CommonSrv.ExecuteNonQuery(sqls);
            // Treated as deleted only when at least one affected row is reported.
            return rows > 0;
        }
    }
}
