using System;
using NORTAVEL.DMN;
using JALNENIA;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 藏t_jbzl_htba的模型实体
    /// </summary>
    [Serializable]
    public class DMNHTBA : DMNBase, IEquatable<DMNHTBA>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNHTBA()
        {
            _operater = string.Empty;
            // Backing store for the State override. It starts empty, whereas the base getter would
            // return null.
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // All DateTime fields in this constructor take the clock time at construction, not a
            // null or minimum value. A record that never has a date assigned therefore carries the
            // moment it was built, which cannot be told apart from a real entry.
            _createdate = System.DateTime.Now;
            _sJBBH = string.Empty;
            // This filing time is held as a string and starts empty, unlike the DateTime fields
            // around it.
            _bASJ = string.Empty;
            _bah = string.Empty;
            _bH = string.Empty;
            _xmbh = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            // Start and finish dates both default to the same construction instant. This holds
            // until callers assign them.
            _gDKGRQ = System.DateTime.Now;
            _gDWGRQ = System.DateTime.Now;
            _xMJL = string.Empty;
            _qYDW = string.Empty;
            _xGZZ = string.Empty;
            _bAR = string.Empty;
            _bz1 = string.Empty;
            // Non-nullable DateTime defaulted to now, like the other dates.
            _bz2 = System.DateTime.Now;
            _createUser = string.Empty;
            // Also defaults to construction time. It is only a last-update time if callers assign
            // it again on each change.
            _lastUpdateTime = System.DateTime.Now;
            _htbh = string.Empty;
            // The total is an int starting at zero. Amounts with fractions are truncated and
            // amounts above int.MaxValue cannot be held.
            _qyze = 0;
            _khh = string.Empty;
            _zh = string.Empty;
            _jlwpry = string.Empty;
            _fbpzry = string.Empty;
            _dagbh = string.Empty;
            _pjb = string.Empty;
        }

        #region Member Variables 变量
        /// <summary>
        /// 操作人
        /// </summary>
        private string _operater;
        /// <summary>
        /// 【电子】状态
        /// </summary>
        private string _state;
        /// <summary>
        /// 登陆用户ID
        /// </summary>
        private string _loginid;
        /// <summary>
        /// 登陆用户名
        /// </summary>
        private string _loginname;
        /// <summary>
        /// 创建时间
        /// </summary>
        private System.DateTime _createdate;
        /// <summary>
        /// 竣工备案表编号
        /// </summary>
        private string _sJBBH;
        /// <summary>
        /// 备案时间
        /// </summary>
        private string _bASJ;
        /// <summary>
        /// 编号
        /// </summary>
        private string _bah;
        /// <summary>
        /// 合同编号 
        /// </summary>
        private string _bH;
        /// <summary>
        /// 项目编码
        /// </summary>
        private string _xmbh;
        /// <summary>
        /// 工程编号
        /// </summary>
        private string _ggbh;
        /// <summary>
        /// 标段编号
        /// </summary>
        private string _bdbh;
        /// <summary>
        /// 各段开工日期
        /// </summary>
        private System.DateTime _gDKGRQ;
        /// <summary>
        /// 各段完工日期
        /// </summary>
        private System.DateTime _gDWGRQ;
        /// <summary>
        /// 项目经理
        /// </summary>
        private string _xMJL;
        /// <summary>
        /// 签约单位
        /// </summary>
        private string _qYDW;
        /// <summary>
        /// 相关执照
        /// </summary>
        private string _xGZZ;
        /// <summary>
        /// 备案人
        /// </summary>
        private string _bAR;
        /// <summary>
        /// 备注1
        /// </summary>
        private string _bz1;
        /// <summary>
        /// 备注2
        /// </summary>
        private System.DateTime _bz2;
        /// <summary>
        /// 创建人
        /// </summary>
        private string _createUser;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        private System.DateTime _lastUpdateTime;
        /// <summary>
        /// 合同编号
        /// </summary>
        private string _htbh;
        /// <summary>
        /// 签约总额
        /// </summary>
        private int _qyze;
        /// <summary>
        /// 开户行
        /// </summary>
        private string _khh;
        /// <summary>
        /// 账号
        /// </summary>
        private string _zh;
        /// <summary>
        /// 经理委派人员
        /// </summary>
        private string _jlwpry;
        /// <summary>
        /// 发包人委托代表
        /// </summary>
        private string _fbpzry;
        /// <summary>
        /// 档案柜编码
        /// </summary>
        private string _dagbh;
        /// <summary>
        /// 批件编
        /// </summary>
        private string _pjb;
        #endregion

        #region Public Properties 属性
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }
        /// <summary>
        /// 【电子】状态
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 登陆用户ID
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }
        /// <summary>
        /// 登陆用户名
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual System.DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// 竣工备案表编号
        /// </summary>
        public virtual string SJBBH
        {
            get { return _sJBBH; }
            set { _sJBBH = value; }
        }
        /// <summary>
        /// 备案时间
        /// </summary>
        public virtual string BASJ
        {
            get { return _bASJ; }
            set { _bASJ = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public virtual string Bah
        {
            get { return _bah; }
            set { _bah = value; }
        }
        /// <summary>
        /// 合同编号 
        /// </summary>
        public virtual string BH
        {
            get { return _bH; }
            set { _bH = value; }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        public virtual string Xmbh
        {
            get { return _xmbh; }
            set { _xmbh = value; }
        }
        /// <summary>
        /// 工程编号
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }
        /// <summary>
        /// 各段开工日期
        /// </summary>
        public virtual System.DateTime GDKGRQ
        {
            get { return _gDKGRQ; }
            set { _gDKGRQ = value; }
        }
        /// <summary>
        /// 各段完工日期
        /// </summary>
        public virtual System.DateTime GDWGRQ
        {
            get { return _gDWGRQ; }
            set { _gDWGRQ = value; }
        }
        /// <summary>
        /// 项目经理
        /// </summary>
        public virtual string XMJL
        {
            get { return _xMJL; }
            set { _xMJL = value; }
        }
        /// <summary>
        /// 签约单位
        /// </summary>
        public virtual string QYDW
        {
            get { return _qYDW; }
            set { _qYDW = value; }
        }
        /// <summary>
        /// 相关执照
        /// </summary>
        public virtual string XGZZ
        {
            get { return _xGZZ; }
            set { _xGZZ = value; }
        }
        /// <summary>
        /// 备案人
        /// </summary>
        public virtual string BAR
        {
            get { return _bAR; }
            set { _bAR = value; }
        }
        /// <summary>
        /// 备注1
        /// </summary>
        public virtual string Bz1
        {
            get { return _bz1; }
            set { _bz1 = value; }
        }
        /// <summary>
        /// 备注2
        /// </summary>
        public virtual System.DateTime Bz2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public virtual System.DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }
        /// <summary>
        /// 合同编号
        /// </summary>
        public virtual string HTBH
        {
            get { return _htbh; }
            set { _htbh = value; }
        }
        /// <summary>
        /// 签约总额
        /// </summary>
        public virtual int QYZE
        {
            get { return _qyze; }
            set { _qyze = value; }
        }
        /// <summary>
        /// 开户行
        /// </summary>
        public virtual string Khh
        {
            get { return _khh; }
            set { _khh = value; }
        }
        /// <summary>
        /// 账号
        /// </summary>
        public virtual string Zh
        {
            get { return _zh; }
            set { _zh = value; }
        }
        /// <summary>
        /// 经理委派人员
        /// </summary>
        public virtual string Jlwpry
        {
            get { return _jlwpry; }
            set { _jlwpry = value; }
        }
        /// <summary>
        /// 发包人委托代表
        /// </summary>
        public virtual string Fbpzry
        {
            get { return _fbpzry; }
            set { _fbpzry = value; }
        }
        /// <summary>
        /// 档案柜编码
        /// </summary>
        public virtual string Dagbh
        {
            get { return _dagbh; }
            set { _dagbh = value; }
        }
        /// <summary>
        /// 批件编
        /// </summary>
        public virtual string Pjb
        {
            get { return _pjb; }
            set { _pjb = value; }
        }
        #endregion
        #region Methods
        #region 方法重载
        /// <summary>
        /// 判断模型是否相等 Id相等
        /// </summary>
        /// <param name="obj">比较对象</param>
        /// <returns>True 对象相等，False对象不相等</returns>
        public override bool Equals(Object obj)
        {
            // Equal only when _id matches and the runtime types are identical. All other fields
            // are ignored.
            if (ReferenceEquals(this, obj)) return true;
            // A subclass instance is rejected here even when its _id matches.
            if ((obj == null) || (obj.GetType() != GetType())) return false;
            DMNHTBA other = (DMNHTBA)obj;
            return other != null && _id == other.Id;
        }
        /// <summary>
        ///  GetHashCode作为一个类型的 hash 函数使用。 GetHashCode方法返回 hash表中一个对象的 hashcode。
        /// </summary>
        /// <returns>hashcode</returns>
        public override int GetHashCode()
        {
            // Kept in step with Equals by hashing only _id. 27 ^ 57 is 34, so the result is 34 XOR
            // the hash of _id. A null _id throws.
            int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
            return result;
        }
        #endregion
        #region IEquatable<T> 成员
        /// <summary>
        /// 判断对象是否与 参数other 相等
        /// </summary>
        /// <param name="other">比较参照物</param>
        /// <returns>True 相等，False不相等  </returns>
        public virtual bool Equals(DMNHTBA other)
        {
            // Has no runtime type check, unlike Equals(object), so a subclass instance with a
            // matching _id returns true here.
            if (ReferenceEquals(other, this)) return true;
            return other != null && _id == other.Id;
        }
        #endregion
        #endregion
    }
}
