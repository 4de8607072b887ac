/*
 * Deletes one ZBGG row by Id with a direct delete statement, under the delete right of the
 * 用户模块_模块操作 module.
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
    public class ZBGGAuditListDelCommand : BaseFormRightListDelCommand
    {
        private static RightInfo rightInfo = new BaseRightInfo("用户模块_模块操作", "删除招标公告", "4", "删除");
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }

        protected override bool DoDelete(string id)
        {
            // A null id becomes an empty string, and quotes are doubled, so a'b yields delete from
            // ZBGG where Id = 'a''b'.
            string sql = string.Format("delete from {0} where Id = '{1}'", "ZBGG", (id ?? "").Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(sql);
            int rows = CommonSrv.ExecuteNonQuery(sqls);
            // Returns true only when at least one row was removed.
            return rows > 0;
        }
    }
}
