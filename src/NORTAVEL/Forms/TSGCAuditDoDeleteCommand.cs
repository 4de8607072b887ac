/*
 * Deletes through the FormEditZBGGTSAudit held in Data and replaces Data with the delete result; a
 * null Data is left untouched.
 */
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.Forms
{
    public class TSGCAuditDoDeleteCommand : LZCommand
    {
        public TSGCAuditDoDeleteCommand()
        { 
            
        }

        public override void Run()
        {
            if (this.Data == null) return;
            this.Data = (this.Data as FormEditZBGGTSAudit).DoDeleteCommand();
        }
    }
}
