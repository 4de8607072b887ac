/*
 * Holds three strings, pwxm, pwzy and szdw, through plain pass-through properties. None has a
 * default, so each reads null until assigned.
 */
namespace NORTAVEL.DMN
{
    public class PwInfo
    {
        private string _pwxm;
        public string pwxm
        {
            get { return _pwxm; }
            set { _pwxm = value; }
        }
        private string _pwzy;
        public string pwzy
        {
            get { return _pwzy; }
            set { _pwzy = value; }
        }
        private string _szdw;
        public string szdw
        {
            get { return _szdw; }
            set { _szdw = value; }
        }
    }
}
