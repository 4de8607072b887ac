/*
 * A serializable carrier of public fields, with no properties and no constructor, so a new
 * instance has null strings, Jzmj at 0 and every DateTime at DateTime.MinValue.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DTO
{
    [Serializable]
    public class DTOZJFB : DTOBase
    {

        #region GetterSetter

        public string Bjbh;
        public string Bdbh;
        public string Pzwh;
        public string Xmmc;
        public string Fbrmc;
        public string Dwxz;
        public string Dwdz;
        public string Gcdd;
        public string Lxr;
        public string Lxdh;
        public string Jgtx;
        public string Jclx;
        /// <summary>
        /// Cc and Htgsj are strings here, so any numeric formatting is left to whoever fills them.
        /// </summary>
        public string Cc;
        public double Jzmj;
        public string Zjls;
        public string Htgsj;
        public string Fbnr;
        public string Zjfbly;
        public string Cbr;
        public string Zzdj;
        public string Zzzh;
        public string Cbrmc;
        public string Frdb;
        public string Xmjlbh;
        public string Xmjlxm;
        public string Jlzzdj;
        public string Jlzzzh;
        public string Fbryj;
        /// <summary>
        /// Qzrq, Hsqzrq, Csqzrq, Zgqzrq and Createdate stay at DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Qzrq;
        public string Xmhsqk;
        public string Hsjbr;
        public DateTime Hsqzrq;
        public string Csyj;
        public string Csjbr;
        public DateTime Csqzrq;
        public string Zgbmyj;
        public string Zgjbr;
        public DateTime Zgqzrq;
        public string Ts;
        public string Xs;
        public string Bz;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public DateTime Createdate;
        #endregion
    }
}
