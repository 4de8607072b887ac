/*
 * Calls DoDeleteCommand on the FormEditYQZBFZR held in Data and puts its result into Data; nothing
 * happens when Data is null.
 */
using ICSharpCode.Core;
using JALNENIA;
using Base;
using Base.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace NORTAVEL.Forms
{
    public class YQZBDoBackFZRCommand : LZCommand
    {
        public YQZBDoBackFZRCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZBFZR).DoDeleteCommand();
        }
    }
}
