/*
 * Base entity whose State ignores writes and reads null unless overridden.
 */
using System;
using JALNENIA;


namespace NORTAVEL.DMN
{
    [Serializable]
    public class DMNBase : IdentifiedBase, IDMNBase
    {
        public virtual string State
        {
            get { return null; }
            set { }
        }
    }
}
