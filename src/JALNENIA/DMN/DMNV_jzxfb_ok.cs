/*
 * Carries a flat record of thirteen strings and two dates behind lower-case, non-virtual
 * properties that read and write the fields directly. An instance can be built empty, which leaves
 * the strings as string.Empty and both dates at DateTime.MinValue. It can also be filled in one
 * call through the sixteen-argument constructor, which sets the inherited _id as well. Values are
 * stored exactly as given, with no checking or conversion.
 */
using System;
using Iesi.Collections.Generic;

namespace JALNENIA.DMN
{
    /// <summary>
    /// @Hibernate 类: v_jzxfb
    /// </summary>
    [Serializable]
    public class DMNV_jzxfb_ok : NORTAVEL.DMN.DMNBase, IEquatable<DMNV_jzxfb_ok>
    {
       /// <summary>
       /// Field initializers give every string field string.Empty. An instance from the
       /// parameterless constructor therefore returns empty text, not null, until something assigns
       /// null.
       /// </summary>
       private string _yhlx = string.Empty;
        private string _yhbh = string.Empty;
        private string _yhxm = string.Empty;
        private string _sfzhm = string.Empty;
        private string _yddh = string.Empty;
        private string _dwbh = string.Empty;
        private string _szdw = string.Empty;
        private string _dwdh = string.Empty;
        private string _szmm = string.Empty;
  
        /// <summary>
        /// There is no initializer, so _blrq keeps default(DateTime), which is DateTime.MinValue,
        /// until a constructor argument or setter replaces it.
        /// </summary>
        private DateTime _blrq;
        
        private string _operater=string.Empty;
        private string _state=string.Empty;
        private string _loginid=string.Empty;
        private string _loginname=string.Empty;
        /// <summary>
        /// Like _blrq, this field stays DateTime.MinValue unless it is assigned.
        /// </summary>
        private DateTime _createdate;



        /// <summary>
        /// Only the field initializers run, so both DateTime fields remain DateTime.MinValue and
        /// _id keeps whatever the base class gives it.
        /// </summary>
        public DMNV_jzxfb_ok() { }



        /// <summary>
        /// Arguments are stored in parameter order with no checks. The body runs after the field
        /// initializers, so a null string argument replaces the string.Empty default with null. The
        /// first argument goes into the inherited _id.
        /// </summary>
        public DMNV_jzxfb_ok(
            string id
            ,string yhlx
            ,string yhbh
            ,string yhxm
            ,string  sfzhm
            ,string yddh
            ,string dwbh
            ,string szdw
            ,string dwdh
            ,string szmm
            ,DateTime blrq
            , string operater
            , string state
            , string loginid
            , string loginname
            , DateTime createdate)
        {
            this._id = id;
            this._yhlx = yhlx;
            this._yhbh = yhbh;
            this._yhxm = yhxm;
            this._sfzhm = sfzhm;
            this._yddh = yddh;
            this._dwbh = dwbh;
            this._szdw = szdw;
            this._dwdh = dwdh;
            this._szmm = szmm;
            this._blrq = blrq;
            this._operater = operater;
            this._state = state;
            this._loginid = loginid;
            this._loginname = loginname;
            this._createdate = createdate;
        }


        /// <summary>
        /// This lower-case wrapper reads and writes the inherited _id field directly, so setting it
        /// changes the identifier held in the base class.
        /// </summary>
        public string id
        {

            get { return this._id; }
            set { this._id = value; }

        }

        public string yhlx
        {
            get { return this._yhlx; }
            set { this._yhlx = value; }
        }

        public string yhbh
        {
            get { return this._yhbh; }
            set { this._yhbh = value; }
        }

        public string yhxm
        {
            get { return this._yhxm; }
            set { this._yhxm = value; }
        }

        public string sfzhm
        {
            get { return this._sfzhm; }
            set { this._sfzhm = value; }
        }

        public string yddh
        {
            get { return this._yddh; }
            set { this._yddh = value; }
        }

        public string dwbh
        {
            get { return this._dwbh; }
            set { this._dwbh = value; }
        }

        public string szdw
        {
            get { return this._szdw; }
            set { this._szdw = value; }
        }

        public string dwdh
        {
            get { return this._dwdh; }
            set { this._dwdh = value; }
        }

        public string szmm
        {
            get { return this._szmm; }
            set { this._szmm = value; }
        }

        public DateTime blrq
        {
            get { return this._blrq; }
            set { this._blrq = value; }
        }

        /// <summary>
        /// operater, state, loginid, loginname and createdate are filled only by the full
        /// constructor or their own setters; nothing here sets them automatically.
        /// </summary>
        public string operater
        {
            get { return this._operater; }
            set { this._operater = value; }
        }

        public string state
        {
            get { return this._state; }
            set { this._state = value; }
        }

        public string loginid
        {
            get { return this._loginid; }
            set { this._loginid = value; }
        }

        public string loginname
        {
            get { return this._loginname; }
            set { this._loginname = value; }
        }
        
        public DateTime createdate
        {
            get { return this._createdate; }
            set { this._createdate = value; }
        }


        #region IEquatable 成员

        public bool Equals(DMNV_jzxfb_ok other)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
