/*
 * Holds a signed-contract record: report, project, engineering, section and contract numbers, the
 * contract date, the enterprise and its total, start and finish times, two remarks, a state, an
 * audit date, and creator and last-updater stamps. The constructor fills every string with empty
 * and every date with the current local time. Equality and hashing depend only on the inherited
 * _id.
 */
using NORTAVEL.DMN;
using System;

namespace JALNENIA.DMN
{
    ///<summary>
    /// 签合套
    ///</summary>
    [Serializable]
    public class DMNQHT : DMNBase, IEquatable<DMNQHT>
    {
        #region Constructor
        public DMNQHT()
        {
            _sjbbh = string.Empty;
            _xmbh = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _htbh = string.Empty;
            // Each DateTime.Now is read separately, so the date fields may differ by a few ticks;
            // none of them is left at DateTime.MinValue.
            _hTRQ = DateTime.Now;
            _qYDW = string.Empty;
            // The total is kept as text, so nothing here parses it or checks it as a number.
            _qYZE = string.Empty;
            _kGSJ = DateTime.Now;
            _wGSJ = DateTime.Now;
            _bz1 = string.Empty;
            // Bz2 is a DateTime, so it starts at the current time rather than empty like Bz1.
            _bz2 = DateTime.Now;
            _state = string.Empty;
            _shrq = DateTime.Now;
            _createUser = string.Empty;
            // CreateTimer and LastUpdateTime both start at construction time, so a new record
            // looks as if it was created and last updated when the object was built.
            _createTimer = DateTime.Now;
            _lastUpdateUser = string.Empty;
            _lastUpdateTime = DateTime.Now;
        }
        #endregion

        private string _sjbbh;
        /// <summary>
        /// 数据报备号
        /// </summary>
        public virtual string Sjbbh
        {
            get { return _sjbbh; }
            set { _sjbbh = value; }
        }

        private string _xmbh;
        /// <summary>
        /// xmbh
        /// </summary>
        public virtual string Xmbh
        {
            get { return _xmbh; }
            set { _xmbh = value; }
        }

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

        private string _htbh;
        /// <summary>
        /// 合同编号
        /// </summary>
        public virtual string Htbh
        {
            get { return _htbh; }
            set { _htbh = value; }
        }

        private DateTime _hTRQ;
        /// <summary>
        /// 合同日期
        /// </summary>
        public virtual DateTime HTRQ
        {
            get { return _hTRQ; }
            set { _hTRQ = value; }
        }

        private string _qYDW;
        /// <summary>
        /// 企业单位
        /// </summary>
        public virtual string QYDW
        {
            get { return _qYDW; }
            set { _qYDW = value; }
        }

        private string _qYZE;
        /// <summary>
        /// 企业总额
        /// </summary>
        public virtual string QYZE
        {
            get { return _qYZE; }
            set { _qYZE = value; }
        }

        private DateTime _kGSJ;
        /// <summary>
        /// 开工时间
        /// </summary>
        public virtual DateTime KGSJ
        {
            get { return _kGSJ; }
            set { _kGSJ = value; }
        }

        private DateTime _wGSJ;
        /// <summary>
        /// 完工时间
        /// </summary>
        public virtual DateTime WGSJ
        {
            get { return _wGSJ; }
            set { _wGSJ = value; }
        }

        private string _bz1;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Bz1
        {
            get { return _bz1; }
            set { _bz1 = value; }
        }

        private DateTime _bz2;
        /// <summary>
        /// 备注2
        /// </summary>
        public virtual DateTime Bz2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }

        private string _state;
        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }

        private DateTime _shrq;
        /// <summary>
        /// 审核日区
        /// </summary>
        public virtual DateTime Shrq
        {
            get { return _shrq; }
            set { _shrq = value; }
        }

        private string _createUser;
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        private DateTime _createTimer;
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateTimer
        {
            get { return _createTimer; }
            set { _createTimer = value; }
        }

        private string _lastUpdateUser;
        /// <summary>
        /// 最后更新人
        /// </summary>
        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }

        private DateTime _lastUpdateTime;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        #region Equals And HashCode Override
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // Only an object of exactly this runtime type can be equal; a derived instance or any
            // other DMNBase type returns false before the ids are compared.
            if (obj == null || obj.GetType() != GetType()) return false;
            return obj is DMNQHT && Equals((DMNQHT)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                {
                    // Reduces to 34 ^ _id.GetHashCode() because 27 ^ 57 is 34; an id hash of 10
                    // gives 40. XOR cannot overflow, and equal ids always give equal hashes, which
                    // matches Equals.
                    result = 27 ^ result ^ _id.GetHashCode();
                }

                return result;
            }
        }
        #endregion

        #region IEquatable<DMNQHT> Members

        public virtual bool Equals(DMNQHT other)
        {
            if (ReferenceEquals(other, this)) return true;
            // Two non-null instances match when their ids are equal under ==, whatever their
            // contract numbers, dates or state. This overload skips the runtime type test made by
            // Equals(object).
            return other != null && _id == other.Id;
        }

        #endregion
    }
}
