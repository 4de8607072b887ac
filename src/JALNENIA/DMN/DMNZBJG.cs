/*
 * Holds one bid-winning result: engineering, section, bid-name and enterprise numbers, plus
 * registrar, state and login details and a creation time. Strings start empty and the creation
 * time starts at construction; equality and hashing use only the inherited _id.
 */
using NORTAVEL.DMN;
using System;

namespace JALNENIA.DMN
{
    ///<summary>
    /// 中标结果
    ///</summary>
    [Serializable]
    public class DMNZBJG : DMNBase, IEquatable<DMNZBJG>
    {
        #region Constructor
        public DMNZBJG()
        {
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _bmbh = string.Empty;
            _qybh = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Starts at the local time of construction, so a new result carries a creation stamp
            // even before anything assigns one.
            _createdate = DateTime.Now;
        }
        #endregion

        private string _ggbh;
        /// <summary>
        /// 工程编号
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }

        private string _bdbh;
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }

        private string _bmbh;
        /// <summary>
        /// 标名编号
        /// </summary>
        public virtual string Bmbh
        {
            get { return _bmbh; }
            set { _bmbh = value; }
        }

        private string _qybh;
        /// <summary>
        /// 企业评号
        /// </summary>
        public virtual string Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        private string _operater;
        /// <summary>
        /// 登记人
        /// </summary>
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        /// <summary>
        /// Declared virtual, not override, so it hides the base State that DMNQHT overrides; code
        /// reading State through a DMNBase reference gets the base value, not _state.
        /// </summary>
        private string _state;
        /// <summary>
        /// 状态
        /// </summary>
        public virtual string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private string _loginid;
        /// <summary>
        /// 登录编号
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        private string _loginname;
        /// <summary>
        /// 登录人
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

        private DateTime _createdate;
        /// <summary>
        /// 登录时间
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        #region Equals And HashCode Override
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime type must match before the id comparison is reached.
            if (obj == null || obj.GetType() != GetType()) return false;
            return obj is DMNZBJG && Equals((DMNZBJG)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                {
                    // Equals 34 ^ _id.GetHashCode() because 27 ^ 57 is 34; an id hash of 34 gives
                    // 0. Results that are equal by id share a hash.
                    result = 27 ^ result ^ _id.GetHashCode();
                }

                return result;
            }
        }
        #endregion

        #region IEquatable<DMNZBJG> Members

        public virtual bool Equals(DMNZBJG other)
        {
            if (ReferenceEquals(other, this)) return true;
            // After a reference shortcut, a null argument gives false and otherwise the ids
            // decide; the bid and enterprise numbers play no part.
            return other != null && _id == other.Id;
        }

        #endregion
    }
}
