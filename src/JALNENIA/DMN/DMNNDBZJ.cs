/*
 * A serializable record of plain get/set properties over private fields. The class's own comments
 * split these fields into bookkeeping values (creator, login, state, timestamps) and the business
 * values that follow. The constructor fills every field, so a new instance starts with empty
 * strings, the current time in each date and zero in Lx. Identity rests only on the Id inherited
 * from DMNBase: both Equals overloads compare Id, and GetHashCode is built from Id alone. Two
 * instances with the same Id therefore act as one key in hash-based collections, however much
 * their other properties differ.
 */
using System;
using NORTAVEL.DMN;
using JALNENIA.DTO;
namespace JALNENIA.DMN
{
    /// <summary>
    /// 年度保证金业务类 NDBZJ_ENTITY
    /// </summary>
    [Serializable]
    public class DMNNDBZJ : DMNBase, IEquatable<DMNNDBZJ>
    {
        /// <summary>
        /// Strings start as string.Empty rather than null, so callers can trim or compare them at
        /// once. DateTime.Now is read anew for each of the six date fields, so they may differ by a
        /// few ticks, and none starts at DateTime.MinValue.
        /// </summary>
        public DMNNDBZJ()
        {
            _sjbbh = string.Empty;
            _qymc = string.Empty;
            _qybh = string.Empty;
            _jNJE = string.Empty;
            _jnsj = System.DateTime.Now;
            _bACK = string.Empty;
            _createUser = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _lastUpdateTime = System.DateTime.Now;
            _createdate = System.DateTime.Now;
            _bzjbh = string.Empty;
            _yxq = System.DateTime.Now;
            _jbzh = string.Empty;
            _khh = string.Empty;
            _thState = string.Empty;
            _thsj = System.DateTime.Now;
            _jbState = string.Empty;
            _jbsj = System.DateTime.Now;
            _isYxcbs = string.Empty;
            // Lx is the only numeric field. JNJE and Jxts are strings, so whatever text a caller
            // stores is kept as is, with no parsing or range check here.
            _lx = 0d;
            _jxts = string.Empty;
        }

        #region Private Members

        private string _sjbbh;//上级备案表ID
        private string _qymc;//企业名称
        private string _qybh;//企业编号
        private string _jNJE;//缴纳金额
        private DateTime _jnsj;//缴纳时间
        private string _bACK;//备注
        private string _createUser;//录入人
        private string _operater;//操作人
        private string _state;//数据状态
        private string _loginid;//用户所属的登录档案的ID
        private string _loginname;//用户登录的名称
        private DateTime _lastUpdateTime;//最后一次更新时间
        private DateTime _createdate;//创建时间
        //以上和业务逻辑无关
        //以下开始是和业务逻辑相关的属性
        private string _bzjbh;//保证金编号
        private DateTime _yxq;//有效期
        private string _jbzh;//基本账号;
        private string _khh;//开户行;
        private string _thState;//退还状态;
        private DateTime _thsj;//退还时间;
        private string _jbState;//处理操作方式0不处理1冲抵2转回;
        private DateTime _jbsj;//处理时间
        private string _isYxcbs;//用途
        private double _lx;//利息
        private string _jxts;//计息天数
        #endregion
        #region Public Properties

        public virtual string Sjbbh
        {
            get { return _sjbbh; }
            set { _sjbbh = value; }
        }
        public virtual string Qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }
        public virtual string Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }
        public virtual string JNJE
        {
            get { return _jNJE; }
            set { _jNJE = value; }
        }
        public virtual DateTime Jnsj
        {
            get { return _jnsj; }
            set { _jnsj = value; }
        }
        /// <summary>
        /// BZ reads and writes the field _bACK; the property and field names differ, so search for
        /// both when tracing it.
        /// </summary>
        public virtual string BZ
        {
            get { return _bACK; }
            set { _bACK = value; }
        }
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }
        /// <summary>
        /// State overrides the DMNBase member, so code holding a DMNBase reference reads and writes
        /// this record's _state.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }
        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        public virtual string Bzjbh
        {
            get { return _bzjbh; }
            set { _bzjbh = value; }
        }

        public virtual DateTime Yxq
        {
            get { return _yxq; }
            set { _yxq = value; }
        }

        public virtual string Jbzh
        {
            get { return _jbzh; }
            set { _jbzh = value; }
        }

        public virtual string Khh
        {
            get { return _khh; }
            set { _khh = value; }
        }

        public virtual string ThState
        {
            get { return _thState; }
            set { _thState = value; }
        }

        public virtual DateTime Thsj
        {
            get
            {
                if (_thsj < System.DateTime.MinValue)
                    return System.DateTime.Parse("1901-1-1");
                return _thsj;
            }
            // The setter stores any value unchanged, including DateTime.MinValue or
            // DateTime.MaxValue.
            set { _thsj = value; }
        }

        public virtual string JbState
        {
            get { return _jbState; }
            set { _jbState = value; }
        }

        public virtual DateTime Jbsj
        {
            get
            {
                if (_jbsj < System.DateTime.MinValue)
                    return System.DateTime.Parse("1901-1-1");
                return _jbsj;
            }
            set { _jbsj = value; }
        }
        /// <summary>
        /// 保证金用途
        /// </summary>
        public virtual string IsYxcbs
        {
            get { return _isYxcbs; }
            set { _isYxcbs = value; }
        }

        public virtual double Lx
        {
            get { return _lx; }
            set { _lx = value; }
        }

        public virtual string Jxts
        {
            get { return _jxts; }
            set { _jxts = value; }
        }

        #endregion

        #region IEquatable<NDBZJ_ENTITY> 成员

        /// <summary>
        /// Equality needs the exact same runtime type, so a subclass instance with the same Id
        /// compares unequal here. The same reference returns true before Id is read.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNNDBZJ dmn = (DMNNDBZJ)obj;
            return dmn != null && (Id == dmn.Id);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // 27 ^ 57 folds to 34, so the hash is 34 XOR the Id's hash; an Id hashing to 0
                // gives 34. Only Id enters, so records equal under Equals share a hash.
                var result = 57;
                result = 27 ^ result ^ Id.GetHashCode();
                return result;
            }
        }
        /// <summary>
        /// This typed overload skips the runtime-type test of Equals(object) and matches on Id
        /// alone. A null argument returns false, and subclasses may override it.
        /// </summary>
        public virtual bool Equals(DMNNDBZJ other)
        {
            if (other == this) return true;
            return (other != null && Id == other.Id);
        }

        #endregion
    }
}
