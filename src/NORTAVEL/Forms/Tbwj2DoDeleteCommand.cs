/*
 * Calls DoDeleteCommand on the FormEditZBWJ2 form held in Data and stores the result in Data.
 * Because of the cast, this accepts any form derived from FormEditZBWJ2.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 删除 的摘要说明。
    /// </summary>
    public class Tbwj2DoDeleteCommand : LZCommand
    {
        public Tbwj2DoDeleteCommand()
        {
        }
        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            this.Data = (this.Data as FormEditZBWJ2).DoDeleteCommand();
        }
        #endregion
    }
}
