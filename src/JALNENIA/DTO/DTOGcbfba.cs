/*
 * Carries seven strings and an optional creation time as public fields; a null CreateTime means
 * none was given.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DTO
{
	 [Serializable]
	 public class DTOGcbfba : DTOBase
	{
		public string  Ggbh;
		public string  Bdbh;
		public string  Bgje;
		public string  Bgnr;
		public string  Sflhhs;
		public string  Sflz;
		public string  Operater;
		public DateTime? CreateTime;
        public DTOGcbfba() { }
	}
}
