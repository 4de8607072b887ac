/*
 * Temporarily saves the FormEditZBWJ2Audit form held in Data and stores the result in Data. When
 * that result reads as true, SendMessage is called on the same form.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 定稿审核临时保存 的摘要说明。
    /// </summary>
    public class Tbwj2DoAuditTemporarilySave : LZCommand
    {
        public Tbwj2DoAuditTemporarilySave()
		{
		}

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            // The form is captured before Data is replaced by the save result.
            FormEditZBWJ2 fzfb = this.Data as FormEditZBWJ2;
            this.Data = (this.Data as FormEditZBWJ2Audit).TemporarilySaveCommand();            
            // The result is parsed from its string form, so anything other than True or False
            // makes bool.Parse throw.
            if (bool.Parse(this.Data.ToString()))
            {                
                fzfb.SendMessage();
            }
        }
        #endregion
    }
}
