/*
 * A plain mutable holder for eight string values, each exposed through a get/set property over its
 * own private backing field, with no validation or conversion.
 */
namespace JALNENIA.DMN
{
    public class DwInfo
    {
        private string _dwid;
        private string _sfwx;
        private string _wxyy;
        private string _xmjlid;
        private string _zgsc;
        private string _rwfs;
        private string _zbjg;
        private string _zf;

        /// <summary>
        /// The constructor sets nothing, so every property reads null until it is assigned. Callers
        /// must handle null for any value they have not filled in.
        /// </summary>
        public DwInfo()
        { 
        
        }

        public string dwid
        {
            get { return _dwid; }
            set { _dwid = value; }
        }
        public string sfwx
        {
            get { return _sfwx; }
            set { _sfwx = value; }
        }
        public string wxyy
        {
            get { return _wxyy; }
            set { _wxyy = value; }
        }
        public string xmjlid
        {
            get { return _xmjlid; }
            set { _xmjlid = value; }
        }
        public string zgsc
        {
            get { return _zgsc; }
            set { _zgsc = value; }
        }
        public string rwfs
        {
            get { return _rwfs; }
            set { _rwfs = value; }
        }
        public string zbjg
        {
            get { return _zbjg; }
            set { _zbjg = value; }
        }
        public string zf
        {
            get { return _zf; }
            set { _zf = value; }
        }
    }
}
