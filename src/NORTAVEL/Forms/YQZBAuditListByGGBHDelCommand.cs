/*
 * List delete command that removes an announcement by its number through a stored procedure. It is
 * guarded by the announcement delete right.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NORTAVEL.DMN;
using Base;
using Base.Forms;
using NORTAVEL.SRV;
namespace NORTAVEL.Forms
{
    public class YQZBAuditListByGGBHDelCommand : BaseFormRightListDelCommand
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
        /// <param name="ggbh"></param>
        /// <returns></returns>
        protected override bool DoDelete(string ggbh)
        {
            // Null becomes an empty string and each single quote is doubled, so a'b is sent as
            // 'a''b'. The delete counts as done only when the returned count is above zero.
            string strSql = string.Format("exec dbo.dt_zbgg_del2 '{0}' ", (ggbh ?? string.Empty).Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(strSql);
            int result = CommonSrv.ExecuteNonQuery(sqls);
            return result > 0;
        }
    }
}
