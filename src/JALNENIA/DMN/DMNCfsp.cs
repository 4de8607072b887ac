/*
 * Serializable penalty-approval entity extending NORTAVEL.DMN.DMNBase with string-valued
 * properties only.
 */
using System;

namespace JALNENIA.DMN
{
    /// <summary>
    ///  Cfsp 实体类：处罚审批
    /// </summary>
    [Serializable]
    public class DMNCfsp : NORTAVEL.DMN.DMNBase
    {
        /// <summary>
        /// Every property is a virtual string with no conversion or checks. Values are stored
        /// exactly as the caller supplies them, and an unset one is null.
        /// </summary>
        public virtual string Ggbh { get; set; }
        public virtual string Bdbh { get; set; }
        public virtual string Xmmc { get; set; }
        public virtual string Jsdw { get; set; }
        public virtual string Jsgm { get; set; }
        public virtual string Htjk { get; set; }
        public virtual string Qybh { get; set; }
        public virtual string Cbdw { get; set; }
        public virtual string Rybh { get; set; }
        public virtual string Xmfzr { get; set; }
        public virtual string Wfjbqk { get; set; }
        public virtual string Zryj { get; set; }
        public virtual string Zyjb { get; set; }
        public virtual string Jbr { get; set; }
        public virtual string Jbsj { get; set; }
        public virtual string Shryj { get; set; }
        public virtual string Zrsj { get; set; }
        public virtual string Fgzryj { get; set; }
        public virtual string Fgsj { get; set; }
        public virtual string Cjr { get; set; }
        public virtual string Cjsj { get; set; }
    }
}
