/*
 * Holds one master overdue-penalty record tied to a bid section and an expert. It carries notice
 * and section numbers, the expert's identity, contact and bank details, the penalty amount and the
 * paying agency. The constructor gives every field a starting value, including the text "0" for
 * Zjfy, Zj_state and Dljg_state, and each property is a virtual get/set pair with no checks.
 * Equality and hashing use only the inherited identifier, not ZJCQZBBH. So, unlike DMNZJCQ, two
 * records with the same penalty number but different Id are not equal.
 */
using System;
using System.Windows.Forms;
using JALNENIA.Common;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 中介超期罚款（主表）
    /// </summary>
    [Serializable]
    public class DMNZJCQZB : NORTAVEL.DMN.DMNBase, IEquatable<DMNZJCQZB>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNZJCQZB()
        {
            // Every string field except the three "0" defaults starts empty, so text properties on
            // a new object are never null.
            _sjbbh = string.Empty;
            _zJCQZBBH = string.Empty;
            _zJCQZBBHS = string.Empty;
            _zBGGBH = string.Empty;
            _bDBH = string.Empty;
            _pbbh = string.Empty;
            _zYBH = string.Empty;
            _zYMC = string.Empty;
            _lb = string.Empty;
            _zb1 = string.Empty;
            _zb2 = DateTime.Now;
            _state = string.Empty;
            _shrq = DateTime.Now;
            _createUser = string.Empty;
            _createTimer = DateTime.Now;
            _lastUpdateUser = string.Empty;
            _lastUpdateTime = DateTime.Now;
            _xm = string.Empty;
            _dh = string.Empty;
            _dw = string.Empty;
            _szqy = string.Empty;
            _sfz = string.Empty;
            // The penalty amount is text and starts as "0" rather than empty, so a new record
            // reads as a zero amount. Nothing converts or range-checks it.
            _zjfy = "0";
          
            _zjzh = string.Empty;
            _zjkhh = string.Empty;
            _dljg = string.Empty;
            // Ffsj takes the construction time like the other DateTime fields, so this field never
            // reads as unset.
            _ffsj = DateTime.Now;
            _dljgbh = string.Empty;

            // Both status flags start as "0". This class gives the values no further meaning and
            // accepts any string.
            _zj_state = "0";
            _dljg_state = "0";
            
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
        /// A plain text flag kept apart from State; setting it does not touch State or Dljg_state.
        /// </summary>
        public virtual string Zj_state
        {
            get { return _zj_state; }
            set { _zj_state = value; }
        }

        private string _zj_state;

        /// <summary>
        /// Follows the same pattern as Zj_state for the agency side. The two flags and State are
        /// three independent fields.
        /// </summary>
        public virtual string Dljg_state
        {
            get { return _dljg_state; }
            set { _dljg_state = value; }
        }

        private string _dljg_state;

        /// <summary>
        /// 中介超期罚款编号
        /// </summary>
        public virtual string ZJCQZBBH
        {
            get { return _zJCQZBBH; }
            set { _zJCQZBBH = value; }
        }

        private string _zJCQZBBH;

        /// <summary>
        /// 中介超期罚款批次编号
        /// </summary>
        public virtual string ZJCQZBBHS
        {
            // The batch number is stored separately from ZJCQZBBH, and neither of them takes part
            // in equality or hashing.
            get { return _zJCQZBBHS; }
            set { _zJCQZBBHS = value; }
        }

        private string _zJCQZBBHS;
        /// <summary>
        /// 中标通知书编号
        /// </summary>
        public virtual string ZBGGBH
        {
            get { return _zBGGBH; }
            set { _zBGGBH = value; }
        }

        private string _zBGGBH;
        /// <summary>
        /// 标段号
        /// </summary>
        public virtual string BDBH
        {
            get { return _bDBH; }
            set { _bDBH = value; }
        }

        private string _bDBH;
        /// <summary>
        /// 评标编号
        /// </summary>
        public virtual string Pbbh
        {
            get { return _pbbh; }
            set { _pbbh = value; }
        }

        private string _pbbh;
        /// <summary>
        /// 专家编号
        /// </summary>
        public virtual string ZYBH
        {
            get { return _zYBH; }
            set { _zYBH = value; }
        }

        private string _zYBH;
        /// <summary>
        /// 专家名称
        /// </summary>
        public virtual string ZYMC
        {
            get { return _zYMC; }
            set { _zYMC = value; }
        }

        private string _zYMC;
        /// <summary>
        /// 类别（1、各部委跨省专家库抽取 ，2、各被委跨省专家库自选，3、省内各类交通专家库，
        /// 4、省内各类综合专家库，5、其他专家）
        /// </summary>
        public virtual string Lb
        {
            // Lb is free text. The listed category codes are not enforced, so any string,
            // including an empty one, is stored.
            get { return _lb; }
            set { _lb = value; }
        }

        private string _lb;
        /// <summary>
        /// 备用字段1
        /// </summary>
        public virtual string Zb1
        {
            get { return _zb1; }
            set { _zb1 = value; }
        }

        private string _zb1;
        /// <summary>
        /// 备用字段2
        /// </summary>
        public virtual DateTime Zb2
        {
            get { return _zb2; }
            set { _zb2 = value; }
        }

        private DateTime _zb2;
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
        /// Unlike in DMNZJCQ, CreateTimer here is set to the construction time.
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
        /// 姓名
        /// </summary>
        public virtual string Xm
        {
            get { return _xm; }
            set { _xm = value; }
        }

        private string _xm;
        /// <summary>
        /// 电话
        /// </summary>
        public virtual string Dh
        {
            get { return _dh; }
            set { _dh = value; }
        }

        private string _dh;
        /// <summary>
        /// 单位
        /// </summary>
        public virtual string Dw
        {
            get { return _dw; }
            set { _dw = value; }
        }

        private string _dw;
        /// <summary>
        /// 所在区域
        /// </summary>
        public virtual string Szqy
        {
            get { return _szqy; }
            set { _szqy = value; }
        }

        private string _szqy;
        /// <summary>
        /// 身份证
        /// </summary>
        public virtual string Sfz
        {
            get { return _sfz; }
            set { _sfz = value; }
        }

        private string _sfz;
        /// <summary>
        /// 罚款金额
        /// </summary>
        public virtual string Zjfy
        {
            get { return _zjfy; }
            set { _zjfy = value; }
        }

        private string _zjfy;
        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Zjzh
        {
            get { return _zjzh; }
            set { _zjzh = value; }
        }

        /// <summary>
        /// Account and bank are stored as entered, with no format check.
        /// </summary>
        private string _zjzh;
        /// <summary>
        /// 开户行
        /// </summary>
        public virtual string Zjkhh
        {
            get { return _zjkhh; }
            set { _zjkhh = value; }
        }

        private string _zjkhh;
        /// <summary>
        /// 代理机构
        /// </summary>
        public virtual string Dljg
        {
            get { return _dljg; }
            set { _dljg = value; }
        }

        private string _dljg;
        /// <summary>
        /// 发放时间
        /// </summary>
        public virtual DateTime Ffsj
        {
            get { return _ffsj; }
            set { _ffsj = value; }
        }

        private DateTime _ffsj;
        /// <summary>
        /// 代理机构编号
        /// </summary>
        public virtual string Dljgbh
        {
            get { return _dljgbh; }
            set { _dljgbh = value; }
        }

        private string _dljgbh;

        #region Object Methods

        /// <summary>
        /// Determine whether two <see cref="DMNZJCQZB" /> are equal
        /// </summary>
        /// <param name="obj">The compared Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public override bool Equals(object obj)
        {
            // The same reference short-circuits to true before any field is read.
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null) return false;

            // The exact runtime types must match, so a subclass instance never equals a plain
            // DMNZJCQZB, even with the same Id.
            if (GetType() != obj.GetType()) return false; // 使用 getClass != obj.getClass 来比较类型

            DMNZJCQZB objDMNZJCQZB = (DMNZJCQZB) obj;
            // Only _id is compared, so every other field, ZJCQZBBH included, may differ between
            // equal objects.
            return (objDMNZJCQZB != null) && (_id == objDMNZJCQZB.Id);
        }

        /// <summary>
        ///  Override方法 GetHashCode
        /// </summary>
        /// <returns>object's hash value</returns>
        public override int GetHashCode()
        {
            // The hash is 34 XOR the identifier's hash and depends on nothing else, which keeps it
            // in step with Equals. For an identifier hashing to 2, the result is 32.
            int result = 57;
            result = 27 ^ result ^ (_id.GetHashCode());
            return result;
        }

        #endregion

        #region IEquatable<DMNZJCQZB> Members

        /// <summary>
        /// Determine whether two <see cref="DMNZJCQZB" /> are equal
        /// </summary>
        /// <param name="other">The compared <see cref="DMNZJCQZB" /> Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public virtual bool Equals(DMNZJCQZB other)
        {
            // This typed overload skips the GetType check, so a subclass instance with a matching
            // Id compares equal here but not through Equals(object).
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // A null argument returns false rather than throwing.
            return ((other != null) && (_id == other.Id));
        }

        #endregion
    }
}
