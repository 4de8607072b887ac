/*
 * A list delete command that exposes a fixed right description. DoDelete removes the ZBWJ row
 * whose Id equals the given id with a single SQL statement and reports success when at least one
 * row was affected.
 */
using System;
using System.Collections.Generic;

using Base;
using Base.Forms;

namespace NORTAVEL.Forms
{
    public class ZBWJ2ListDelCommand : BaseFormRightListDelCommand
    {
        /// <summary>
        /// A single static instance is shared by every instance of this command.
        /// </summary>
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标文件", "删除招标文件", "4", "删除");

        protected override RightInfo RightInfo
        {
            get
            {
                return rightInfo;
            }
        }

        protected override bool DoDelete(string id)
        {
            // A null id becomes empty and single quotes are doubled. For example, O'1 is sent as
            // 'O''1', and a null id matches Id = ''.
            string sql = string.Format("delete from {0} where Id = '{1}'", "ZBWJ", (id ?? "").Replace("'", "''"));
            List<string> sqls = new List<string>();
            sqls.Add(sql);

            int count = SRV.CommonSrv.ExecuteNonQuery(sqls);
            return count > 0;
        }        
    }
}
