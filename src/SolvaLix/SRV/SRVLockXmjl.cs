/*
 * Holds only a private static log4net logger, and its private constructor blocks instantiation
 * from outside.
 */
using log4net;
using SolvaLix.SRV;

namespace SolvaLix.SRV
{
    public class SRVLockXmjl
    {
        private SRVLockXmjl()
        { }
        private readonly static ILog log = LogManager.GetLogger(typeof(SRVLockXmjl));
        
    }
}
