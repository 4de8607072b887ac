/*
 * Defines serializable transfer objects made only of public fields: an abstract base with an Id
 * and eight other common fields, and one derived class adding ten more. No logic runs; strings
 * stay null and DateTime fields hold DateTime.MinValue until assigned.
 */
using System;

namespace JALNENIA.DTO
{
    [Serializable]
    public abstract class DTOBase
    {
        public string Id;
        public string Fbr;
        public DateTime Fbrq;
        public string Dlzh;
        public string Czry;
        public string Czmk;
        public System.DateTime Czsj;
        public string Shzt;
        public System.DateTime Shsj;
    }

    [Serializable]
    public class DTOYSWJ : DTOBase
    {
        public string Ggbh;
        public string Bdbh;
        public string Wjmc;
        public string Wjjs;
        public string Wjdz;
        public string Operater;
        public string State;
        public string Loginid;
        public string Loginname;
        public System.DateTime Createdate;        //创建时间
    }
}
