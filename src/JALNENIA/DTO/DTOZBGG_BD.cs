/*
 * Carries one record as public fields with no constructor logic, so strings start null, Jzmj and
 * Zbje start at 0, and every date starts at default(DateTime) until a caller fills them.
 */
namespace  JALNENIA.DTO
{
        [System.Serializable()]
        public class DTOZBGG_BD : DTOBase
        {
             public string Bjbh;
             public string Ggbh;
             public string Bdbh;
             public string Fbnr;
             public double Jzmj;
             public double Zbje;
             public string Gm;
             public System.DateTime Jhkgrq;
             public System.DateTime Jhjgrq;
             public string Operater;
             public string State;
             public string Sfzf;
             public string Loginid;
             public string Loginname;
             public System.DateTime Createdate;
         }

}
