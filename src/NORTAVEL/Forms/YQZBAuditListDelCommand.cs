/*
 * List delete command that removes one ZBGG row by its Id, guarded by the announcement delete
 * right.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NORTAVEL.DMN;
using Base;
using Base.Forms;
using NORTAVEL.SRV;
namespace NORTAVEL.Forms
{
    public class YQZBAuditListDelCommand : BaseFormRightListDelCommand
    {
        
        private static RightInfo rightInfo = new BaseRightInfo("用户模块_模块操作", "删除招标公告", "删除", "删除");
        /// <summary>
        /// 模块权限
        /// </summary>
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override bool DoDelete(string id)
        {
            // Null becomes an empty string and each single quote is doubled, so an id of a'b
            // yields Id = 'a''b'. The result is true only when the returned count is above zero,
            // so a missing row reports failure.
            string strSql =string.Format("delete from {0} where Id = '{1}'", "ZBGG", (id ?? string.Empty).Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(strSql);
            int result = CommonSrv.ExecuteNonQuery(sqls);
            return result > 0;
        }
    }
}
