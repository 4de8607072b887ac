/*
 * Two commands that save the FormEditJZSFBYSWJ held in Data, one fully and one temporarily, and
 * replace Data with the result; a null Data does nothing.
 */
using Base;
namespace NORTAVEL.Forms
{
   public  class JZXFBDoSaveCommand:JALNENIA.LZCommand
    {
        public override void Run()
        {
            if (Data == null)
                return;
            Data = (Data as FormEditJZSFBYSWJ).DoSaveCommand();
        }
    }

    /// <summary>
    /// 暂存
    /// </summary>
    public class JZXFBTemporarilySave : JALNENIA.LZCommand
    {
        public override void Run()
        {
            if (Data == null)
                return;
            Data = (Data as FormEditJZSFBYSWJ).TemporarilySaveCommand();
        }
    }
}
