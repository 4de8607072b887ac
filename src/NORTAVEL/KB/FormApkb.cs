/*
 * Makes the opening-schedule picker available in the KB namespace; construction passes the date
 * straight to NORTAVEL.Forms.FormApkb.
 */
using System;

namespace NORTAVEL.KB
{
    /// <summary>
    /// 开标日程选择（NORTAVEL.Forms.FormApkb 在此命名空间下的名称）
    /// </summary>
    public class FormApkb : NORTAVEL.Forms.FormApkb
    {
        public FormApkb(DateTime date)
            : base(date)
        {
        }
    }
}
