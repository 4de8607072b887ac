/*
 * Adds nothing to BaseBLL except a public parameterless constructor.
 */
using System.Security.Cryptography;

namespace NORTAVEL.DMN
{
    /// <summary>
    /// 公有方法库
    /// </summary>
    public class TBBMBLL : BaseBLL
    {
        
        public TBBMBLL() { }
    }
}
