/*
 * Saves the FormEditZBWJ2 form held in Data through DoSaveCommand and stores the result in Data.
 * It then calls SRV.CommFun.SaveZwbjDljbr with the form's FirstEdit.PK and OperaterId.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
	public class TbwjJbrDoSaveCommand : LZCommand
    {
		public TbwjJbrDoSaveCommand()
		{
		}

        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            FormEditZBWJ2 fzfb = this.Data as FormEditZBWJ2;
            this.Data = (this.Data as FormEditZBWJ2).DoSaveCommand();

            // This call runs whatever the save returned.
            SRV.CommFun.SaveZwbjDljbr(fzfb.FirstEdit.PK, fzfb.OperaterId);            
        }
        #endregion
    }
}
