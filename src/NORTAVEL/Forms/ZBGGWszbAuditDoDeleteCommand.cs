/*
 * Deletes through the FormEditZBGGAuditWszb held in Data and replaces Data with the delete result;
 * a null Data is skipped.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class ZBGGWszbAuditDoDeleteCommand : LZCommand
    {
        public ZBGGWszbAuditDoDeleteCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditZBGGAuditWszb).DoDeleteCommand();
        }
    }
}
