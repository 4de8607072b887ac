/*
 * Wraps a single string property, Zzlb, over a private field that starts null since nothing sets
 * it.
 */
using NORTAVEL.DMN;
namespace NORTAVEL.DMN
{
    public class DMNZZLB
    {
        private string zzlb;
        /// <summary>
        /// 资质类别
        /// </summary>
        public string Zzlb
        {
            get { return zzlb; }
            set { zzlb = value; }
        }

       
    }
}
