using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JALNENIA;
using Base;
using Base.Forms;
using System.Data.Common;
using NORTAVEL.SRV;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 发包方案删除
    /// </summary>
    public class FBFAListByIdDelCommand : BaseFormRightListDelCommand
    {
        static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_发包方案", "删除发包方案基本信息", "4", "删除");
        protected override RightInfo RightInfo
        {
            get { return FBFAListByIdDelCommand.rightInfo; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="bjbh"></param>
        /// <returns></returns>
        protected override bool DoDelete(string bjbh)
        {
            // Single quotes are doubled so the number can sit inside a quoted SQL literal; a null
            // number passes through unchanged.
            string safeId = bjbh == null ? null : bjbh.Replace("'", "''");
            // Every FBFA row with that bjbh is deleted.
            string sql = string.Format("delete from {0} where bjbh = '{1}' ", "FBFA", safeId);
            List<string> sqls = new List<string>();
            sqls.Add(sql);
            int r = CommonSrv.ExecuteNonQuery(sqls);
            // Success means at least one row was affected; a missing bjbh reports failure.
            return r > 0;
        }

    }
}
