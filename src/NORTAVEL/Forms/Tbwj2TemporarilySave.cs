/*
 * Temporarily saves the FormEditZBWJ2 form held in Data through TemporarilySaveCommand. The result
 * replaces the form in Data, so the caller reads the outcome from Data.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 临时保存 的摘要说明。
    /// </summary>
    public class Tbwj2TemporarilySave : LZCommand
    {
        public Tbwj2TemporarilySave()
        {
        }

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            this.Data = (this.Data as FormEditZBWJ2).TemporarilySaveCommand();
        }
        #endregion
    }
}
