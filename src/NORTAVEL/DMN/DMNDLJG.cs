/*
 * Plain holder for an enterprise name and a qualification certificate number, with no base class,
 * no equality override and no constructor, so both strings start null.
 */
using NHibernate;
using NHibernate.Criterion;
using JALNENIA.Common;
using JALNENIA.DAL;
using System.Data.SqlClient;

namespace NORTAVEL.DMN
{
    public class DMNDLJG
    {
        private string qymc;
        /// <summary>
        /// 企业名称
        /// </summary>
        public string Qymc
        {
            get { return qymc; }
            set { qymc = value; }
        }
       

        private string zzzsbh;
        /// <summary>
        /// 资质证书编号
        /// </summary>
        public string Zzzsbh
        {
            get { return zzzsbh; }
            set { zzzsbh = value; }
        }

         
    }

}
