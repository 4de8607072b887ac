/*
 * Saves the FormEditZBWJ2 form held in Data through DoSaveCommand and stores the result in Data.
 * It then calls SRV.CommFun.SaveZwbjDlfzr with the form's FirstEdit.PK and OperaterId.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
	public class TbwjFzrDoSaveCommand : LZCommand
	{
		public TbwjFzrDoSaveCommand()
		{
		}


        #region ICommand 成员
        public override void Run()
        {
            if (this.Data == null) return;

            FormEditZBWJ2 fzfb = this.Data as FormEditZBWJ2;
            this.Data = (this.Data as FormEditZBWJ2).DoSaveCommand();

            // This call runs whatever the save returned.
            SRV.CommFun.SaveZwbjDlfzr(fzfb.FirstEdit.PK, fzfb.OperaterId);            
        }
        #endregion
    }
}
