/*
 * Reuses the UCFindFBFA search panel as it is, only pointing FindName and Name at the RollBackLog
 * table.
 */
namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 退回历史记录查询条件（表 RollBackLog）：报建编号、项目名称
    /// </summary>
    public class UCFindRollBackLog : BL_ZBTB.Forms.Controls.UCFindFBFA
    {
        public UCFindRollBackLog()
        {
            FindName = "RollBackLog";
            Name = "UCFindRollBackLog";
        }
    }
}
