/*
 * Same search panel as the rollback log query, retargeted to the ZBWJ table by overwriting
 * FindName and Name after the base constructor runs.
 */
namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 招标文件查询条件（表 ZBWJ）：与退回历史记录相同，按项目名称、报建编号
    /// </summary>
    public class UCFindZBWJ : UCFindRollBackLog
    {
        public UCFindZBWJ()
        {
            FindName = "ZBWJ";
            Name = "UCFindZBWJ";
        }
    }
}
