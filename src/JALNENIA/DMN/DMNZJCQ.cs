/*
 * Holds one imported overdue-penalty record for an intermediary agency. It covers planned and
 * actual start, deadline and release times, expert and agent head counts, evaluation details and
 * audit fields. The constructor gives every field except _createTimer a starting value, and each
 * property is a virtual get/set pair with no validation. Unlike DMNZBTZS and DMNZJCQZB, equality
 * and hashing are keyed on the ZJCQBH string rather than the inherited identifier. Two objects
 * with the same ZJCQBH are treated as the same record whatever their Id.
 */
using System;
using System.Windows.Forms;
using JALNENIA.Common;
namespace JALNENIA.DMN
{
    /// <summary>
    /// 中介机构超期罚款数据包导入表
    /// </summary>
    [Serializable]
    public class DMNZJCQ : NORTAVEL.DMN.DMNBase, IEquatable<DMNZJCQ>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNZJCQ()
        {
            _sjbbh = string.Empty;
            // ZJCQBH starts as string.Empty, so every new instance compares equal to every other
            // until this key is set. For example, two freshly built objects both have an empty
            // ZJCQBH, and Equals returns true for them.
            _zJCQBH = string.Empty;
            _yWLSH = string.Empty;
            _sQPBBH = string.Empty;
            _xMBH = string.Empty;
            _zBGGBH = string.Empty;
            _bDBH = string.Empty;
            // Each of the six planned and actual times reads DateTime.Now separately, so they
            // start as nearly identical clock values rather than blanks. A time that was never set
            // cannot be told apart from one set at construction.
            _jHKSSJ = DateTime.Now;
            _jHJZSJ = DateTime.Now;
            _jHJHSJ = DateTime.Now;
            _sJKSSJ = DateTime.Now;
            _sJJZSJ = DateTime.Now;
            _sJJHSJ = DateTime.Now;
            // Head counts start at zero. The int type allows negative values, and nothing here
            // rejects them.
            _yZDBRS = 0;
            _pBZJRS = 0;
            _jSZZS = 0;
            _jJZZS = 0;
            _bz1 = string.Empty;
            _bz2 = DateTime.Now;
            _state = string.Empty;
            _shrq = DateTime.Now;
            _pbrq = DateTime.Now;
            _pbsj = string.Empty;
            _pbs = string.Empty;
            _createUser = string.Empty;
            // _createTimer gets no line here, so CreateTimer stays at default(DateTime), that is
            // DateTime.MinValue, until a caller sets it. Createdate and LastUpdateTime, by
            // contrast, get the current time.
            _lastUpdateUser = string.Empty;
            _lastUpdateTime = DateTime.Now;
            _operater = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
        }

        /// <summary>
        /// 数据包版本
        /// </summary>
        public virtual string Sjbbh
        {
            get { return _sjbbh; }
            set { _sjbbh = value; }
        }

        private string _sjbbh;
        /// <summary>
        /// 中介机构超期评标编号
        /// </summary>
        public virtual string ZJCQBH
        {
            // This property is the equality and hash key, so treat it as fixed once the object is
            // stored in a hash-based collection.
            get { return _zJCQBH; }
            set { _zJCQBH = value; }
        }

        private string _zJCQBH;
        /// <summary>
        /// 业务流水号
        /// </summary>
        public virtual string YWLSH
        {
            get { return _yWLSH; }
            set { _yWLSH = value; }
        }

        private string _yWLSH;
        /// <summary>
        /// 省内评标编号
        /// </summary>
        public virtual string SQPBBH
        {
            get { return _sQPBBH; }
            set { _sQPBBH = value; }
        }

        private string _sQPBBH;
        /// <summary>
        /// 项目编号
        /// </summary>
        public virtual string XMBH
        {
            get { return _xMBH; }
            set { _xMBH = value; }
        }

        private string _xMBH;
        /// <summary>
        /// 中标公告编号
        /// </summary>
        public virtual string ZBGGBH
        {
            get { return _zBGGBH; }
            set { _zBGGBH = value; }
        }

        private string _zBGGBH;
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string BDBH
        {
            get { return _bDBH; }
            set { _bDBH = value; }
        }

        private string _bDBH;
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public virtual DateTime JHKSSJ
        {
            get { return _jHKSSJ; }
            set { _jHKSSJ = value; }
        }

        private DateTime _jHKSSJ;
        /// <summary>
        /// 计划截止时间
        /// </summary>
        public virtual DateTime JHJZSJ
        {
            get { return _jHJZSJ; }
            set { _jHJZSJ = value; }
        }

        private DateTime _jHJZSJ;
        /// <summary>
        /// 计划解除时间
        /// </summary>
        public virtual DateTime JHJHSJ
        {
            get { return _jHJHSJ; }
            set { _jHJHSJ = value; }
        }

        private DateTime _jHJHSJ;
        /// <summary>
        /// 实际开始时间
        /// </summary>
        public virtual DateTime SJKSSJ
        {
            get { return _sJKSSJ; }
            set { _sJKSSJ = value; }
        }

        private DateTime _sJKSSJ;
        /// <summary>
        /// 实际截止时间
        /// </summary>
        public virtual DateTime SJJZSJ
        {
            get { return _sJJZSJ; }
            set { _sJJZSJ = value; }
        }

        private DateTime _sJJZSJ;
        /// <summary>
        /// 实际解除时间
        /// </summary>
        public virtual DateTime SJJHSJ
        {
            get { return _sJJHSJ; }
            set { _sJJHSJ = value; }
        }

        private DateTime _sJJHSJ;
        /// <summary>
        /// 原定评标人数
        /// </summary>
        public virtual int YZDBRS
        {
            get { return _yZDBRS; }
            set { _yZDBRS = value; }
        }

        private int _yZDBRS;
        /// <summary>
        /// 实际评标人数
        /// </summary>
        public virtual int PBZJRS
        {
            get { return _pBZJRS; }
            set { _pBZJRS = value; }
        }

        /// <summary>
        /// JSZZS and JJZZS are independent of PBZJRS and YZDBRS; no relation among the four counts
        /// is enforced.
        /// </summary>
        private int _pBZJRS;
        /// <summary>
        /// 缺席专家人数
        /// </summary>
        public virtual int JSZZS
        {
            get { return _jSZZS; }
            set { _jSZZS = value; }
        }

        private int _jSZZS;
        /// <summary>
        /// 缺席经纪人数
        /// </summary>
        public virtual int JJZZS
        {
            get { return _jJZZS; }
            set { _jJZZS = value; }
        }

        private int _jJZZS;
        /// <summary>
        /// 备用字段1
        /// </summary>
        public virtual string Bz1
        {
            get { return _bz1; }
            set { _bz1 = value; }
        }

        private string _bz1;
        /// <summary>
        /// 备用字段2
        /// </summary>
        public virtual DateTime Bz2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }

        private DateTime _bz2;
        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // Because this overrides the base-class State, reads through a DMNBase reference
            // return this instance's _state.
            get { return _state; }
            set { _state = value; }
        }

        private string _state;
        /// <summary>
        /// 审核日期
        /// </summary>
        public virtual DateTime Shrq
        {
            get { return _shrq; }
            set { _shrq = value; }
        }

        private DateTime _shrq;
        /// <summary>
        /// 评标日期
        /// </summary>
        public virtual DateTime Pbrq
        {
            get { return _pbrq; }
            set { _pbrq = value; }
        }

        private DateTime _pbrq;
        /// <summary>
        /// 评标时间（开始和结束时间，以|分割）
        /// </summary>
        public virtual string Pbsj
        {
            get { return _pbsj; }
            set { _pbsj = value; }
        }

        /// <summary>
        /// Pbsj is one string, so splitting it into two times is left to its readers. An empty
        /// string holds neither time.
        /// </summary>
        private string _pbsj;
        /// <summary>
        /// 评标室
        /// </summary>
        public virtual string Pbs
        {
            get { return _pbs; }
            set { _pbs = value; }
        }

        private string _pbs;
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        private string _createUser;
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime CreateTimer
        {
            get { return _createTimer; }
            set { _createTimer = value; }
        }

        /// <summary>
        /// CreateTimer and Createdate are separate fields; writing one does not change the other.
        /// </summary>
        private DateTime _createTimer;
        /// <summary>
        /// 最后修改人
        /// </summary>
        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }

        private string _lastUpdateUser;
        /// <summary>
        /// 修改时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private DateTime _lastUpdateTime;
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        private string _operater;
        /// <summary>
        /// 登录id
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        private string _loginid;
        /// <summary>
        /// 登录用户名
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

        private string _loginname;
        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        private DateTime _createdate;

        #region Object Methods

        /// <summary>
        /// Determine whether two <see cref="DMNZJCQ" /> are equal
        /// </summary>
        /// <param name="obj">The compared Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public override bool Equals(object obj)
        {
            // The same reference short-circuits to true before ZJCQBH is read.
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null) return false;

            // The exact runtime types must match, so a subclass instance never equals a plain
            // DMNZJCQ, even with the same ZJCQBH.
            if (GetType() != obj.GetType()) return false; // 使用 getClass != obj.getClass 来比较类型

            DMNZJCQ objDMNZJCQ = (DMNZJCQ) obj;
            // The key comparison uses string ==, which is ordinal and case-sensitive and treats
            // two nulls as equal. For example, "A1" and "a1" count as different records.
            return (objDMNZJCQ != null) && (_zJCQBH == objDMNZJCQ.ZJCQBH);
        }

        /// <summary>
        ///  Override方法 GetHashCode
        /// </summary>
        /// <returns>object's hash value</returns>
        public override int GetHashCode()
        {
            // The hash is 34 XOR the hash of ZJCQBH, matching the Equals key. If ZJCQBH has been
            // set to null, this call throws NullReferenceException. Changing ZJCQBH while the
            // object is a dictionary key or a hash-set member leaves it in its old bucket.
            int result = 57;
            result = 27 ^ result ^ (_zJCQBH.GetHashCode());
            return result;
        }

        #endregion

        #region IEquatable<DMNZJCQ> Members

        /// <summary>
        /// Determine whether two <see cref="DMNZJCQ" /> are equal
        /// </summary>
        /// <param name="other">The compared <see cref="DMNZJCQ" /> Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public virtual bool Equals(DMNZJCQ other)
        {
            // This typed overload skips the GetType check, so a subclass instance with the same
            // ZJCQBH compares equal here but not through Equals(object).
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // A null argument returns false; otherwise ZJCQBH is compared with string ==.
            return ((other != null) && (_zJCQBH == other.ZJCQBH));
        }

        #endregion
    }
}
