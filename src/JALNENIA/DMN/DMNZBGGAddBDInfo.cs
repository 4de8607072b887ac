/*
 * Plain holder of eleven string values behind public, non-virtual properties, with no constructor,
 * so every field stays null until assigned. Figures such as Zbje and Jzmj are kept as text.
 * DMNZJFB stores its Jzmj as a double, so moving that value between the two classes needs a parse
 * or format step.
 */
using System;
using Iesi.Collections.Generic;

namespace JALNENIA.DMN
{
    public class DMNZBGGAddBDInfo : NORTAVEL.DMN.DMNBase, IEquatable<DMNZBGG_BD>
    { 
        /// <summary>
        /// There is no initializer, so this field and every other field in the class starts as
        /// null. Callers must check before calling string methods on them.
        /// </summary>
        private string _ggbh;

        public string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }
        private string _ggbm;

        public string Ggbm
        {
            get { return _ggbm; }
            set { _ggbm = value; }
        }
        private string _bdbh;

        public string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }
        private string _bdbm;

        public string Bdbm
        {
            get { return _bdbm; }
            set { _bdbm = value; }
        }
        private string _bjbh;

        public string Bjbh
        {
            get { return _bjbh; }
            set { _bjbh = value; }
        }
        private string _xmmc;

        public string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }
        /// <summary>
        /// Zbje is a string, so no numeric range or format is enforced when it is assigned.
        /// </summary>
        private string _zbje;

        public string Zbje
        {
            get { return _zbje; }
            set { _zbje = value; }
        }
        private string _fbnr;

        public string Fbnr
        {
            get { return _fbnr; }
            set { _fbnr = value; }
        }
        private string _jzmj;

        public string Jzmj
        {
            get { return _jzmj; }
            set { _jzmj = value; }
        }
        private string _pzwh;

        public string Pzwh
        {
            get { return _pzwh; }
            set { _pzwh = value; }
        }
        private string _zbrmc;

        public string Zbrmc
        {
            get { return _zbrmc; }
            set { _zbrmc = value; }
        }

        #region IEquatable<DMNZBGG_BD> 成员

        public bool Equals(DMNZBGG_BD other)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
