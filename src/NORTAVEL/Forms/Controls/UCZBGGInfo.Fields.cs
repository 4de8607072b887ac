/*
 * Read-only aliases that return the panel's current field controls under older names. Code using
 * ucGgbh, ucBjbh, ucBdbh or ucXmmc works on the same controls as the new names.
 */
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 公告信息面板的旧字段名：UCEditZBWJ2、UCEditYdkbsj 按这些名字读公告编号、报建编号、标段编号和项目名称
    /// </summary>
    public partial class UCZBGGInfo
    {
        /// <summary>
        /// There are no setters, so these names cannot replace the controls.
        /// </summary>
        public UCDataItem ucGgbh
        {
            get { return NoticeNumber; }
        }

        public UCDataItem ucBjbh
        {
            get { return FilingNumber; }
        }

        public UCDataItem ucBdbh
        {
            get { return SectionNumber; }
        }

        public UCDataItem ucXmmc
        {
            get { return ProjectName; }
        }
    }
}
