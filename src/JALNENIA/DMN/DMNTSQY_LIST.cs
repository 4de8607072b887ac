/*
 * Holds a special enterprise's registration profile: identifiers and login data,
 * legal-representative and manager contacts, licences and certificates, address and banking
 * details, first and second audit stamps, and several status flags kept as text codes. Unlike the
 * contract and bid-result records, the constructor leaves every date at default(DateTime), which
 * is DateTime.MinValue, and every string empty. Equality and hashing use only the inherited _id,
 * so records with the same id are interchangeable as dictionary keys or set members.
 */
using NORTAVEL.DMN;
using System;

namespace JALNENIA.DMN
{
    ///<summary>
    /// 特殊企业
    ///</summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(DMNTSQY_LIST))]
    public class DMNTSQY_LIST : DMNBase, IEquatable<DMNTSQY_LIST>
    {
        #region Constructor
        public DMNTSQY_LIST()
        {
            // The literals "" and string.Empty are the same value, so every string property starts
            // as an empty string and never as null; a null test will not detect an unset field
            // here.
            _qybh = "";
            _jgdm = string.Empty;
            _password = "";
            _qyxz = "";
            _qyfl = "";
            _qylxcode = "";
            _szqylxcode = "";
            _qymc = "";
            _frxm = "";
            _frdh = "";
            _frzw = "";
            _frsj = "";
            _jlxm = "";
            _jldh = "";
            _jlsj = "";
            _jyfw = "";
            _sfnj = "";
            _zzzsbh = "";
            _zzdj = "";
            _yyzzh = "";
            _aqscxkzh = "";
            _qyxxdz = "";
            _xzzgbm = "";
            _lxr = "";
            _lxdh = "";
            _qywz = "";
            _cz = "";
            _dzyj = "";
            _yb = "";
            _bz = "";
            _operater = string.Empty;
            _state = "";
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Dates start at DateTime.MinValue (year 1), not at the current time, so an unset
            // creation, licence or audit date can be recognised by comparing it with
            // default(DateTime).
            _createdate = default(DateTime);
            _isLock = "";
            _oldId = "";
            _reset = string.Empty;
            _isYxcbs = string.Empty;
            _zcdz = string.Empty;
            _clsj = default(DateTime);
            _zczj = string.Empty;
            _jbzh = string.Empty;
            _khh = string.Empty;
            _yxq = default(DateTime);
            _firstStat = string.Empty;
            _checkPer = string.Empty;
            _checkTime = default(DateTime);
            _reCheckPer = string.Empty;
            _reCheckTime = default(DateTime);
            _lastUpdateUser = string.Empty;
            _lastUpdateTime = default(DateTime);
            _isVIP = string.Empty;
            _zkf = string.Empty;
            _qyzx = string.Empty;
            _aqscxkzYxq = default(DateTime);
            _cxscyxq = default(DateTime);
            _issz = "";
            _jLQYDJ = string.Empty;
            _baLock = "";
            _qylx = string.Empty;
        }
        #endregion

        /// <summary>
        /// The enterprise number is kept as text and defaults to empty; nothing in this class
        /// checks its format or uniqueness, and equality ignores it in favour of _id.
        /// </summary>
        private string _qybh;
        /// <summary>
        /// 企业编号
        /// </summary>
        public virtual string Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        private string _jgdm;
        /// <summary>
        /// 机构代码
        /// </summary>
        public virtual string Jgdm
        {
            get { return _jgdm; }
            set { _jgdm = value; }
        }

        private string _password;
        /// <summary>
        /// 密码
        /// </summary>
        public virtual string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private string _qyxz;
        /// <summary>
        /// 企业性质
        /// </summary>
        public virtual string Qyxz
        {
            get { return _qyxz; }
            set { _qyxz = value; }
        }

        private string _qyfl;
        /// <summary>
        /// 企业分类
        /// </summary>
        public virtual string Qyfl
        {
            get { return _qyfl; }
            set { _qyfl = value; }
        }

        private string _qylxcode;
        /// <summary>
        /// 企业类型（字典）
        /// </summary>
        public virtual string Qylxcode
        {
            get { return _qylxcode; }
            set { _qylxcode = value; }
        }

        private string _szqylxcode;
        /// <summary>
        /// 所属企业类型（字典）
        /// </summary>
        public virtual string Szqylxcode
        {
            get { return _szqylxcode; }
            set { _szqylxcode = value; }
        }

        private string _qymc;
        /// <summary>
        /// 企业名称
        /// </summary>
        public virtual string Qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }

        private string _frxm;
        /// <summary>
        /// 法人姓名
        /// </summary>
        public virtual string Frxm
        {
            get { return _frxm; }
            set { _frxm = value; }
        }

        private string _frdh;
        /// <summary>
        /// 法人电话
        /// </summary>
        public virtual string Frdh
        {
            get { return _frdh; }
            set { _frdh = value; }
        }

        private string _frzw;
        /// <summary>
        /// 法人职务
        /// </summary>
        public virtual string Frzw
        {
            get { return _frzw; }
            set { _frzw = value; }
        }

        private string _frsj;
        /// <summary>
        /// 法人手机
        /// </summary>
        public virtual string Frsj
        {
            get { return _frsj; }
            set { _frsj = value; }
        }

        private string _jlxm;
        /// <summary>
        /// 经理姓名
        /// </summary>
        public virtual string Jlxm
        {
            get { return _jlxm; }
            set { _jlxm = value; }
        }

        private string _jldh;
        /// <summary>
        /// 经理电话
        /// </summary>
        public virtual string Jldh
        {
            get { return _jldh; }
            set { _jldh = value; }
        }

        private string _jlsj;
        /// <summary>
        /// 经理手机
        /// </summary>
        public virtual string Jlsj
        {
            get { return _jlsj; }
            set { _jlsj = value; }
        }

        private string _jyfw;
        /// <summary>
        /// 经营范围
        /// </summary>
        public virtual string Jyfw
        {
            get { return _jyfw; }
            set { _jyfw = value; }
        }

        /// <summary>
        /// This yes/no value is kept as text, and this class fixes no codes for it; it starts
        /// empty.
        /// </summary>
        private string _sfnj;
        /// <summary>
        /// 是否内监
        /// </summary>
        public virtual string Sfnj
        {
            get { return _sfnj; }
            set { _sfnj = value; }
        }

        private string _zzzsbh;
        /// <summary>
        /// 资质证书编号
        /// </summary>
        public virtual string Zzzsbh
        {
            get { return _zzzsbh; }
            set { _zzzsbh = value; }
        }

        private string _zzdj;
        /// <summary>
        /// 资质等级
        /// </summary>
        public virtual string Zzdj
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }

        private string _yyzzh;
        /// <summary>
        /// 营业执照号
        /// </summary>
        public virtual string Yyzzh
        {
            get { return _yyzzh; }
            set { _yyzzh = value; }
        }

        private string _aqscxkzh;
        /// <summary>
        /// 安全生产许可证号
        /// </summary>
        public virtual string Aqscxkzh
        {
            get { return _aqscxkzh; }
            set { _aqscxkzh = value; }
        }

        private string _qyxxdz;
        /// <summary>
        /// 企业详细地址
        /// </summary>
        public virtual string Qyxxdz
        {
            get { return _qyxxdz; }
            set { _qyxxdz = value; }
        }

        private string _xzzgbm;
        /// <summary>
        /// 行政主管部门
        /// </summary>
        public virtual string Xzzgbm
        {
            get { return _xzzgbm; }
            set { _xzzgbm = value; }
        }

        private string _lxr;
        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string Lxr
        {
            get { return _lxr; }
            set { _lxr = value; }
        }

        private string _lxdh;
        /// <summary>
        /// 联系电话
        /// </summary>
        public virtual string Lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }

        private string _qywz;
        /// <summary>
        /// 公司网址
        /// </summary>
        public virtual string Qywz
        {
            get { return _qywz; }
            set { _qywz = value; }
        }

        private string _cz;
        /// <summary>
        /// 传真
        /// </summary>
        public virtual string Cz
        {
            get { return _cz; }
            set { _cz = value; }
        }

        private string _dzyj;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public virtual string Dzyj
        {
            get { return _dzyj; }
            set { _dzyj = value; }
        }

        private string _yb;
        /// <summary>
        /// 邮编
        /// </summary>
        public virtual string Yb
        {
            get { return _yb; }
            set { _yb = value; }
        }

        private string _bz;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

        private string _operater;
        /// <summary>
        /// 操作人（登记人）
        /// </summary>
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }

        /// <summary>
        /// Declared virtual rather than override, so it hides the State that the base class makes
        /// overridable (DMNQHT overrides it). Reading State through a DMNBase reference does not
        /// reach this _state.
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
        /// 登录账号
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }

        private string _loginname;
        /// <summary>
        /// 登录名称
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

        /// <summary>
        /// The creation date is not stamped at construction; it stays at DateTime.MinValue until
        /// assigned, unlike DMNZBJG's Createdate, which starts at the current time.
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// Holds '0' or '1' as text; the constructor's empty value matches neither, so a new
        /// instance reports neither state until one is assigned.
        /// </summary>
        private string _isLock;
        /// <summary>
        /// 是否在家 0-不在 1-在家
        /// </summary>
        public virtual string IsLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }

        /// <summary>
        /// The earlier enterprise number is held next to Qybh; this class does not map one to the
        /// other.
        /// </summary>
        private string _oldId;
        /// <summary>
        /// 老企业编号
        /// </summary>
        public virtual string OldId
        {
            get { return _oldId; }
            set { _oldId = value; }
        }

        private string _reset;
        /// <summary>
        /// 重置
        /// </summary>
        public virtual string Reset
        {
            get { return _reset; }
            set { _reset = value; }
        }

        /// <summary>
        /// Login permission is text: '0' denies and '1' allows. It starts empty, which is neither
        /// code, so a comparison with '1' treats a new instance as not allowed.
        /// </summary>
        private string _isYxcbs;
        /// <summary>
        /// 是否允许登录 0-不允许 1-允许
        /// </summary>
        public virtual string IsYxcbs
        {
            get { return _isYxcbs; }
            set { _isYxcbs = value; }
        }

        private string _zcdz;
        /// <summary>
        /// 企业注册地址 
        /// </summary>
        public virtual string Zcdz
        {
            get { return _zcdz; }
            set { _zcdz = value; }
        }

        /// <summary>
        /// The founding date starts at DateTime.MinValue, so an unset founding date shows as year 1
        /// if displayed.
        /// </summary>
        private DateTime _clsj;
        /// <summary>
        /// 成立时间
        /// </summary>
        public virtual DateTime Clsj
        {
            get { return _clsj; }
            set { _clsj = value; }
        }

        /// <summary>
        /// Registered capital is text, so no numeric range or unit is enforced here.
        /// </summary>
        private string _zczj;
        /// <summary>
        /// 注册资金
        /// </summary>
        public virtual string Zczj
        {
            get { return _zczj; }
            set { _zczj = value; }
        }

        private string _jbzh;
        /// <summary>
        /// 基本账户
        /// </summary>
        public virtual string Jbzh
        {
            get { return _jbzh; }
            set { _jbzh = value; }
        }

        private string _khh;
        /// <summary>
        /// 开户行
        /// </summary>
        public virtual string Khh
        {
            get { return _khh; }
            set { _khh = value; }
        }

        /// <summary>
        /// Licence expiry starts at DateTime.MinValue, which is earlier than any real date, so a
        /// comparison with today treats an unset value as long expired.
        /// </summary>
        private DateTime _yxq;
        /// <summary>
        /// 营业执照有效期
        /// </summary>
        public virtual DateTime Yxq
        {
            get { return _yxq; }
            set { _yxq = value; }
        }

        /// <summary>
        /// The first-audit state is text, and this class fixes no set of codes for it.
        /// </summary>
        private string _firstStat;
        /// <summary>
        /// 初审状态
        /// </summary>
        public virtual string FirstStat
        {
            get { return _firstStat; }
            set { _firstStat = value; }
        }

        private string _checkPer;
        /// <summary>
        /// 审核人
        /// </summary>
        public virtual string CheckPer
        {
            get { return _checkPer; }
            set { _checkPer = value; }
        }

        /// <summary>
        /// The first-audit time pairs with CheckPer; both start unset (empty and
        /// DateTime.MinValue), so a record that has not been audited carries no audit stamp.
        /// </summary>
        private DateTime _checkTime;
        /// <summary>
        /// 审核时间
        /// </summary>
        public virtual DateTime CheckTime
        {
            get { return _checkTime; }
            set { _checkTime = value; }
        }

        private string _reCheckPer;
        /// <summary>
        /// 复审人
        /// </summary>
        public virtual string ReCheckPer
        {
            get { return _reCheckPer; }
            set { _reCheckPer = value; }
        }

        /// <summary>
        /// The recheck time pairs with ReCheckPer and likewise stays at DateTime.MinValue until a
        /// recheck is recorded.
        /// </summary>
        private DateTime _reCheckTime;
        /// <summary>
        /// 复审时间
        /// </summary>
        public virtual DateTime ReCheckTime
        {
            get { return _reCheckTime; }
            set { _reCheckTime = value; }
        }

        private string _lastUpdateUser;
        /// <summary>
        /// 最后一次修改人
        /// </summary>
        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }

        /// <summary>
        /// The last-modified stamp starts at DateTime.MinValue and changes only when assigned; no
        /// setter here updates it together with LastUpdateUser.
        /// </summary>
        private DateTime _lastUpdateTime;
        /// <summary>
        /// 最后一次修改时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// This is a text flag with no codes documented or checked here; it starts empty.
        /// </summary>
        private string _isVIP;
        /// <summary>
        /// VIP
        /// </summary>
        public virtual string IsVIP
        {
            get { return _isVIP; }
            set { _isVIP = value; }
        }

        /// <summary>
        /// Because the tier is a text code, tiers compare as strings; the empty default matches
        /// none of '0', '1' or '2'.
        /// </summary>
        private string _zkf;
        /// <summary>
        /// 0-不足10千万   1-10千万到3亿  2-3亿以上
        /// </summary>
        public virtual string Zkf
        {
            get { return _zkf; }
            set { _zkf = value; }
        }

        /// <summary>
        /// This is a '0' or '1' text flag; the empty default is neither.
        /// </summary>
        private string _qyzx;
        /// <summary>
        /// 企业自行 0 否 1 是
        /// </summary>
        public virtual string Qyzx
        {
            get { return _qyzx; }
            set { _qyzx = value; }
        }

        /// <summary>
        /// The safety-permit expiry is a DateTime at MinValue until set, and it is kept separately
        /// from the permit number in Aqscxkzh.
        /// </summary>
        private DateTime _aqscxkzYxq;
        /// <summary>
        /// 安全生产有效期
        /// </summary>
        public virtual DateTime AqscxkzYxq
        {
            get { return _aqscxkzYxq; }
            set { _aqscxkzYxq = value; }
        }

        /// <summary>
        /// This is another licence-expiry DateTime, separate from Yxq; the two are set
        /// independently and both start at DateTime.MinValue.
        /// </summary>
        private DateTime _cxscyxq;
        /// <summary>
        /// 营业执照有效期
        /// </summary>
        public virtual DateTime Cxscyxq
        {
            get { return _cxscyxq; }
            set { _cxscyxq = value; }
        }

        /// <summary>
        /// Like the other flags this is a text code, and it starts empty rather than '0'.
        /// </summary>
        private string _issz;
        /// <summary>
        /// 是否是省中心登录的 0 否 1是
        /// </summary>
        public virtual string Issz
        {
            get { return _issz; }
            set { _issz = value; }
        }

        /// <summary>
        /// The enterprise grade is text, so grades sort and compare as strings, not as numbers.
        /// </summary>
        private string _jLQYDJ;
        /// <summary>
        /// 几级企业
        /// </summary>
        public virtual string JLQYDJ
        {
            get { return _jLQYDJ; }
            set { _jLQYDJ = value; }
        }

        /// <summary>
        /// The filing lock is text, with '1' meaning locked. It starts empty, not '0', so a check
        /// for '0' as unlocked will not match a new instance.
        /// </summary>
        private string _baLock;
        /// <summary>
        /// 备案锁 0—未锁定 1—已锁定
        /// </summary>
        public virtual string BaLock
        {
            get { return _baLock; }
            set { _baLock = value; }
        }

        /// <summary>
        /// This is separate from Qylxcode; both default to empty, and nothing here keeps them
        /// consistent.
        /// </summary>
        private string _qylx;
        /// <summary>
        /// 企业类型
        /// </summary>
        public virtual string Qylx
        {
            get { return _qylx; }
            set { _qylx = value; }
        }

        #region Equals And HashCode Override
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            // Once GetType matches, the cast cannot fail and the typed Equals decides by id; a
            // derived-class instance is rejected even with an equal id.
            return obj is DMNTSQY_LIST && Equals((DMNTSQY_LIST)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                {
                    // Evaluates to 34 ^ _id.GetHashCode(), since 27 ^ 57 is 34; for an id hash of
                    // 1 the result is 35. None of the profile fields take part, so changing a name
                    // or licence number never changes the hash.
                    result = 27 ^ result ^ _id.GetHashCode();
                }

                return result;
            }
        }
        #endregion

        #region IEquatable<DMNTSQY_LIST> Members

        public virtual bool Equals(DMNTSQY_LIST other)
        {
            if (ReferenceEquals(other, this)) return true;
            // Matches on _id == other.Id alone after a reference shortcut; a null argument returns
            // false.
            return other != null && _id == other.Id;
        }

        #endregion
    }
}
