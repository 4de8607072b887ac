/*
 * Serializable wage-deposit entity for a won project, extending NORTAVEL.DMN.DMNBase and exposing
 * its audit state through IDMNAudit.
 */
using System;

namespace JALNENIA.DMN
{
    /// <summary>
    ///  MGGZ 实体类：中标项目的民工工资保证金，审核后 State 为"1"
    /// </summary>
    [Serializable]
    public class MGGZ : NORTAVEL.DMN.DMNBase, IDMNAudit
    {
        public virtual string Ggbh { get; set; }
        public virtual string Bdbh { get; set; }
        public virtual string Qybh { get; set; }
        public virtual string Qymc { get; set; }
        public virtual string Xmmc { get; set; }
        public virtual string Xmjlbh { get; set; }
        public virtual string Xmjlxm { get; set; }
        /// <summary>
        /// Decimal amounts default to 0 when not set.
        /// </summary>
        public virtual decimal Zbj { get; set; }
        public virtual decimal Jnje { get; set; }
        public virtual decimal Mggzbzj { get; set; }
        public virtual decimal Lybzj { get; set; }
        public virtual string Shr { get; set; }
        /// <summary>
        /// DateTime fields are not nullable, so an unset date holds DateTime.MinValue.
        /// </summary>
        public virtual DateTime Shdate { get; set; }
        public virtual int Shstatus { get; set; }
        public virtual int Status { get; set; }
        public virtual string Createuser { get; set; }
        public virtual DateTime Createdate { get; set; }
        /// <summary>
        /// Overriding as an auto-property gives MGGZ its own storage for State, and IDMNAudit's
        /// State is this same property. Shstatus and Status are separate integers.
        /// </summary>
        public override string State { get; set; }
    }
}
