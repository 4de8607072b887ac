/*
 * Deletes through the FormEditYQZB held in Data and replaces Data with the delete result; a null
 * Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class YQZBDoDeleteCommand : LZCommand
    {
        public YQZBDoDeleteCommand()
        {

        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditYQZB).DoDeleteCommand();
        }
    }
}
