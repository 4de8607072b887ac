/*
 * Carries a flat row of public fields with no constructor, properties or logic. Unset strings stay
 * null, numbers 0, and dates DateTime.MinValue until a caller assigns them.
 */
using System;
using NORTAVEL.DMN;
using JALNENIA.DTO;
using NHibernate.Criterion;

namespace JALNENIA.DTO
{
    [Serializable]
    public class DTOFBFA_List : DTOBase
    {
        public string  Bjbh;
        public string  Fbbh;
        public string  Bdbh;
        public string  Rwlb;
        public string  Bdlb;
        public string  Yfbfs;
        public string  Sjfbfs;
        public double  Htgsj;
        public double  Jzmj;
        public string  Jg;
        public int     Cc;
        public DateTime  Jhfbsj;
        public string  Jsdw;
        public string  Gcgm;
        public string  Fbnr;
        public string  Operater;
        public string  State;
        public string  Loginid;
        public string  Loginname;
        public DateTime  Createdate;
    }

}
