/*
 * Flow query panel built on UCFindFBFA. It passes a label and column name for the first condition
 * to the base constructor and sizes the panel to 844 by 85.
 */
namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 流程查询：按公告编号、项目名称（包含）查询 FindName 指定的表或视图
    /// </summary>
    public class UCFormFindFlow : BL_ZBTB.Forms.Controls.UCFindFBFA
    {
        public UCFormFindFlow()
            : base("公告编号", "ggbh")
        {
            Name = "UCFormFindFlow";
            Size = new System.Drawing.Size(844, 85);
        }
    }
}
