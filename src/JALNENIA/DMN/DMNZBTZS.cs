/*
 * Holds one winning-bid notice record as plain data. The constructor gives every field a non-null
 * starting value, and each property is a virtual get/set pair over its own private field, with no
 * validation or conversion. Equality and hashing rest only on the identifier inherited from
 * DMNBase. Two instances with different notice contents but the same Id therefore compare equal
 * and hash alike. Because the class is marked Serializable, its private fields are carried along
 * under runtime serialization. The State property overrides a base-class member rather than adding
 * a new one.
 */
using System;
using System.Windows.Forms;
using JALNENIA.Common;
namespace JALNENIA.DMN
{
    /// <summary>
    /// 中标通知书数据包导入
    /// </summary>
    [Serializable]
    public class DMNZBTZS : NORTAVEL.DMN.DMNBase, IEquatable<DMNZBTZS>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNZBTZS()
        {
            // Every string field starts as string.Empty rather than null, so a caller can read any
            // text property of a new instance without a null check. A setter can still store null
            // afterwards.
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _gcgm = string.Empty;
            _zbdwmc = string.Empty;
            _zbdwbh = string.Empty;
            _zbr = string.Empty;
            _jsdw = string.Empty;
            _xmmc = string.Empty;
            _gcyszj = string.Empty;
            _zbzlbz = string.Empty;
            _xmjlxm = string.Empty;
            _xmjlzz = string.Empty;
            _xmjlzzdj = string.Empty;
            _xmjlzzzsh = string.Empty;
            _zw = string.Empty;
            _zwzsh = string.Empty;
            _zdj = string.Empty;
            _ylj = string.Empty;
            _tzbh = string.Empty;
            _tznr = string.Empty;
            // Zbrq and Tzrq are held as text, not DateTime, so any date format or an empty value
            // passes through unchecked. Only the fields typed DateTime get a clock value in this
            // constructor.
            _zbrq = string.Empty;
            _tzrq = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Each DateTime field takes its own DateTime.Now reading. On one new object,
            // Createdate, Zcqdhtsj, Bz2, LastUpdateTime and Qdrq can therefore differ by a few
            // ticks, so comparisons between them should not assume they match exactly.
            _createdate = DateTime.Now;
            _sjbbh = string.Empty;
            _xmbh = string.Empty;
            _zbnr = string.Empty;
            _zbj = string.Empty;
            _zbgq = string.Empty;
            _zcqdhtsj = DateTime.Now;
            _bz1 = string.Empty;
            _bz2 = DateTime.Now;
            _createUser = string.Empty;
            _lastUpdateTime = DateTime.Now;
            _qdrq = DateTime.Now;
            _qddz = string.Empty;
            _yszj = string.Empty;
        }

        /// <summary>
        /// 公告编号
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }

        /// <summary>
        /// Each backing field sits right after its property and is written only by that property's
        /// setter and by the constructor. When a field is added, the constructor list must gain a
        /// line too, or the new field starts as null or default.
        /// </summary>
        private string _ggbh;
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }

        private string _bdbh;
        /// <summary>
        /// 工程概括
        /// </summary>
        public virtual string Gcgm
        {
            get { return _gcgm; }
            set { _gcgm = value; }
        }

        private string _gcgm;
        /// <summary>
        /// 招标单位名称
        /// </summary>
        public virtual string Zbdwmc
        {
            get { return _zbdwmc; }
            set { _zbdwmc = value; }
        }

        private string _zbdwmc;
        /// <summary>
        /// 招标单位编号
        /// </summary>
        public virtual string Zbdwbh
        {
            get { return _zbdwbh; }
            set { _zbdwbh = value; }
        }

        private string _zbdwbh;
        /// <summary>
        /// 拟派项目负责人
        /// </summary>
        public virtual string Zbr
        {
            get { return _zbr; }
            set { _zbr = value; }
        }

        private string _zbr;
        /// <summary>
        /// 建设单位
        /// </summary>
        public virtual string Jsdw
        {
            get { return _jsdw; }
            set { _jsdw = value; }
        }

        private string _jsdw;
        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        private string _xmmc;
        /// <summary>
        /// 工程预算造价
        /// </summary>
        public virtual string Gcyszj
        {
            get { return _gcyszj; }
            set { _gcyszj = value; }
        }

        /// <summary>
        /// The budgeted cost is kept as a string, so this class enforces no numeric range or
        /// format, and an empty string is its starting value rather than zero.
        /// </summary>
        private string _gcyszj;
        /// <summary>
        /// 招标准备报名开始时间
        /// </summary>
        public virtual string Zbzlbz
        {
            get { return _zbzlbz; }
            set { _zbzlbz = value; }
        }

        private string _zbzlbz;
        /// <summary>
        /// 项目经值姓名
        /// </summary>
        public virtual string Xmjlxm
        {
            get { return _xmjlxm; }
            set { _xmjlxm = value; }
        }

        private string _xmjlxm;
        /// <summary>
        /// 项目经值职称
        /// </summary>
        public virtual string Xmjlzz
        {
            get { return _xmjlzz; }
            set { _xmjlzz = value; }
        }

        private string _xmjlzz;
        /// <summary>
        /// 项目经值职称等级
        /// </summary>
        public virtual string Xmjlzzdj
        {
            get { return _xmjlzzdj; }
            set { _xmjlzzdj = value; }
        }

        private string _xmjlzzdj;
        /// <summary>
        /// 项目经值职称证书号
        /// </summary>
        public virtual string Xmjlzzzsh
        {
            get { return _xmjlzzzsh; }
            set { _xmjlzzzsh = value; }
        }

        private string _xmjlzzzsh;
        /// <summary>
        /// 项目经值职务
        /// </summary>
        public virtual string Zw
        {
            get { return _zw; }
            set { _zw = value; }
        }

        private string _zw;
        /// <summary>
        /// 项目经值职文证书号
        /// </summary>
        public virtual string Zwzsh
        {
            get { return _zwzsh; }
            set { _zwzsh = value; }
        }

        private string _zwzsh;
        /// <summary>
        /// 监理单位
        /// </summary>
        public virtual string Zdj
        {
            get { return _zdj; }
            set { _zdj = value; }
        }

        private string _zdj;
        /// <summary>
        /// 代理单位
        /// </summary>
        public virtual string Ylj
        {
            get { return _ylj; }
            set { _ylj = value; }
        }

        private string _ylj;
        /// <summary>
        /// 投资编号
        /// </summary>
        public virtual string Tzbh
        {
            get { return _tzbh; }
            set { _tzbh = value; }
        }

        private string _tzbh;
        /// <summary>
        /// 招标内容
        /// </summary>
        public virtual string Tznr
        {
            get { return _tznr; }
            set { _tznr = value; }
        }

        private string _tznr;
        /// <summary>
        /// 事故报告编辑数据包版本
        /// </summary>
        public virtual string Zbrq
        {
            get { return _zbrq; }
            set { _zbrq = value; }
        }

        private string _zbrq;
        /// <summary>
        /// 投标截至时间
        /// </summary>
        public virtual string Tzrq
        {
            get { return _tzrq; }
            set { _tzrq = value; }
        }

        private string _tzrq;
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
        /// 状态
        /// </summary>
        public override string State
        {
            // Because this overrides the base-class State, code reading State through a DMNBase
            // reference gets this instance's _state field.
            get { return _state; }
            set { _state = value; }
        }

        private string _state;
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
        /// 项目编号
        /// </summary>
        public virtual string Xmbh
        {
            get { return _xmbh; }
            set { _xmbh = value; }
        }

        private string _xmbh;
        /// <summary>
        /// 招标内容
        /// </summary>
        public virtual string Zbnr
        {
            // Zbnr and Tznr carry the same summary in their comments but are separate properties
            // over separate fields. Setting one leaves the other unchanged.
            get { return _zbnr; }
            set { _zbnr = value; }
        }

        private string _zbnr;
        /// <summary>
        /// 中标价
        /// </summary>
        public virtual string Zbj
        {
            // Like Gcyszj, the winning price is text and starts empty, not as zero.
            get { return _zbj; }
            set { _zbj = value; }
        }

        private string _zbj;
        /// <summary>
        /// 质量
        /// </summary>
        public virtual string Zbgq
        {
            get { return _zbgq; }
            set { _zbgq = value; }
        }

        private string _zbgq;
        /// <summary>
        /// 中标签订合同时间
        /// </summary>
        public virtual DateTime Zcqdhtsj
        {
            get { return _zcqdhtsj; }
            set { _zcqdhtsj = value; }
        }

        private DateTime _zcqdhtsj;
        /// <summary>
        /// 备用字段1
        /// </summary>
        public virtual string Bz1
        {
            // Bz1 is text while Bz2 is a DateTime set to the construction time, so Bz2 never reads
            // as unset even when nothing has written to it.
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
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        private string _createUser;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private DateTime _lastUpdateTime;
        /// <summary>
        /// 签到日期
        /// </summary>
        public virtual DateTime Qdrq
        {
            get { return _qdrq; }
            set { _qdrq = value; }
        }

        private DateTime _qdrq;
        /// <summary>
        /// 签到地址
        /// </summary>
        public virtual string Qddz
        {
            get { return _qddz; }
            set { _qddz = value; }
        }

        private string _qddz;
        /// <summary>
        /// (承包内容)
        /// </summary>
        public virtual string Yszj
        {
            // Yszj starts empty and is independent of Gcyszj; nothing here keeps the two in step.
            get { return _yszj; }
            set { _yszj = value; }
        }

        private string _yszj;

        #region Object Methods

        /// <summary>
        /// Determine whether two <see cref="DMNZBTZS" /> are equal
        /// </summary>
        /// <param name="obj">The compared Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public override bool Equals(object obj)
        {
            // The same reference returns true at once, before any field is read.
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null) return false;

            // The exact runtime types must match. An instance of a subclass, including any runtime
            // proxy built by subclassing, therefore never equals a plain DMNZBTZS, even when the
            // Id is the same.
            if (GetType() != obj.GetType()) return false; // 使用 getClass != obj.getClass 来比较类型

            DMNZBTZS objDMNZBTZS = (DMNZBTZS) obj;
            // After the type check the cast cannot fail. The result depends only on _id versus the
            // other object's Id, so no other property takes part in equality.
            return (objDMNZBTZS != null) && (_id == objDMNZBTZS.Id);
        }

        /// <summary>
        ///  Override方法 GetHashCode
        /// </summary>
        /// <returns>object's hash value</returns>
        public override int GetHashCode()
        {
            // 57 XOR 27 is the constant 34, so the hash is 34 XOR the identifier's hash; an
            // identifier hashing to 1 gives 35. It depends only on _id, which keeps it consistent
            // with both Equals overloads. Changing Id while the object is a dictionary key or a
            // hash-set member leaves it in its old bucket.
            int result = 57;
            result = 27 ^ result ^ (_id.GetHashCode());
            return result;
        }

        #endregion

        #region IEquatable<DMNZBTZS> Members

        /// <summary>
        /// Determine whether two <see cref="DMNZBTZS" /> are equal
        /// </summary>
        /// <param name="other">The compared <see cref="DMNZBTZS" /> Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public virtual bool Equals(DMNZBTZS other)
        {
            // This typed overload mirrors Equals(object) but skips the GetType check. A subclass
            // instance passed here compares equal whenever its Id matches, even though
            // Equals(object) would return false for the same pair.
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
