/*
 * Deposit query panel that reuses the wage query's conditions unchanged and only swaps the view
 * name afterwards.
 */
using System.Collections.Generic;
using JALNENIA;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 履约保证金查询（FormFindMGGZInfo2）：条件同民工工资查询，未退查 v_mggz_backinfoly，已退查 mggz_listbackly
    /// </summary>
    public class UCFindMGGZ2 : UCFindMGGZ
    {
        protected override List<FindEntity> GetData()
        {
            // 父类按单选按钮选民工工资的视图，这里换成履约保证金的
            List<FindEntity> data = base.GetData();
            // The swap runs after base.GetData, so the returned conditions are the parent's. Names
            // other than the two wage views pass through untouched.
            if (this.FindName == "v_mggz_backinfo")
            {
                this.FindName = "v_mggz_backinfoly";
            }
            if (this.FindName == "mggz_listback")
            {
                this.FindName = "mggz_listbackly";
            }
            return data;
        }
    }
}
