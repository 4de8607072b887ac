/*
 * Holds one company record of text and date fields, exposed through plain virtual get/set
 * properties over private fields, on top of DMNBase, which supplies the identifier. Fields
 * declared before the constructor get their start values in it. The rest carry field initializers,
 * which run before the constructor body, so no string field of this class is null on a new
 * instance, and every DateTime field starts at DateTime.MinValue. Flag-like fields such as IsLock,
 * Reset, FirstStat and IsVIP are stored as strings and never interpreted here, and identity
 * depends only on the inherited _id.
 */
using System;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
    /// <summary>
    ///DMNQY_LIST 业务实体类
    /// </summary>
    [Serializable]
    #region XML特性
    [XmlInclude(typeof(DMNQY_LIST))]
    #endregion
    public class DMNQY_LIST : DMNBase, IEquatable<DMNQY_LIST>
    {
        #region 构造
        /// <summary>
        /// 构造函数
        /// </summary>
        public DMNQY_LIST()
        {
            // Mixing "" and string.Empty here makes no difference, since both give the same empty
            // string; every property set in this body reads as empty, not null, until it is
            // assigned.
            _qybh = "";
            _jgdm = string.Empty;
            _password = "";
            _qyxz = "";
            _qyfl = "";
            _qylxcode = "";
            _szqylxcode = "";
            _qymc = "";
            _frxm = "";
            _frdh="";
            _frzw="";
            _frsj="";
            _jlxm="";
            _jldh="";
            _jlsj="";
            _jyfw="";
            _sfnj="";
            _zzzsbh="";
            _zzdj="";
            _yyzzh="";
            _aqscxkzh="";
            
            _qyxxdz="";
            _xzzgbm="";
            _lxr="";
            _lxdh="";
            _qywz="";
            _cz="";
            _dzyj="";
            _yb="";
            _bz="";
            _operater=string.Empty;
            _state="";
            _loginid=string.Empty;
            _loginname=string.Empty;
            // Unlike the strings, the creation date gets no real value here: default(DateTime) is
            // DateTime.MinValue, so a caller that never sets Createdate sees that minimum.
            _createdate=default(DateTime);
            // IsLock and OldId also start empty, and nothing in this class reads IsLock or applies
            // its documented non-"0" rule.
            _isLock  = "";
            _oldId  = "";
  
        }
        #endregion

        #region 属性
        /// <summary>
        /// Each backing field sits directly above its property. From here to _oldId the fields are
        /// assigned in the constructor, and the later ones use initializers.
        /// </summary>
        private  string _qybh;
        /// <summary>
        /// 企业编号
        /// </summary>
        public virtual string Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }
       
         private  string _jgdm;
        /// <summary>
        /// 机构代码
        /// </summary>
        public virtual string Jgdm
        {
            get { return _jgdm; }
            set { _jgdm = value; }
        }
        
         /// <summary>
         /// Password is held as a plain string with no transformation in either accessor, so
         /// whatever the caller assigns is returned unchanged.
         /// </summary>
         private  string _password;
        /// <summary>
        /// 界面密码
        /// </summary>
        public virtual string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        
         private  string _qyxz;
        /// <summary>
        /// 企业性质
        /// </summary>
        public virtual string Qyxz
        {
            get { return _qyxz; }
            set { _qyxz = value; }
        }
        
         private  string _qyfl;
        /// <summary>
        /// 企业分类
        /// </summary>
        public virtual string Qyfl
        {
            get { return _qyfl; }
            set { _qyfl = value; }
        }
        
         /// <summary>
         /// Qylxcode and Szqylxcode are separate fields from Qylx further down, so setting one
         /// leaves the others unchanged.
         /// </summary>
         private  string _qylxcode;
        /// <summary>
        /// 企业类型
        /// </summary>
        public virtual string Qylxcode
        {
            get { return _qylxcode; }
            set { _qylxcode = value; }
        }
        
         private  string _szqylxcode;
        /// <summary>
        /// 所在建筑市场类型
        /// </summary>
        public virtual string Szqylxcode
        {
            get { return _szqylxcode; }
            set { _szqylxcode = value; }
        }
         
         private  string _qymc;
        /// <summary>
        /// 企业名称
        /// </summary>
        public virtual string Qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }
        
         private  string _frxm;
        /// <summary>
        /// 法人姓名
        /// </summary>
        public virtual string Frxm
        {
            get { return _frxm; }
            set { _frxm = value; }
        }
        
         private  string _frdh;
        /// <summary>
        /// 法人电话
        /// </summary>
        public virtual string Frdh
        {
            get { return _frdh; }
            set { _frdh = value; }
        }
        
         private  string _frzw;
        /// <summary>
        /// 法人职务
        /// </summary>
        public virtual string Frzw
        {
            get { return _frzw; }
            set { _frzw = value; }
        }
         private  string _frsj;
        /// <summary>
        /// 法人手机
        /// </summary>
        public virtual string Frsj
        {
            get { return _frsj; }
            set { _frsj = value; }
        }
         private  string _jlxm;
        /// <summary>
        /// 经理姓名
        /// </summary>
        public virtual string Jlxm
        {
            get { return _jlxm; }
            set { _jlxm = value; }
        }
         private  string _jldh;
        /// <summary>
        /// 经理电话
        /// </summary>
        public virtual string Jldh
        {
            get { return _jldh; }
            set { _jldh = value; }
        }
         private  string _jlsj;
        /// <summary>
        /// 经理手机
        /// </summary>
        public virtual string Jlsj
        {
            get { return _jlsj; }
            set { _jlsj = value; }
        }

         private  string _jyfw;
        /// <summary>
        /// 经营范围
        /// </summary>
        public virtual string Jyfw
        {
            get { return _jyfw; }
            set { _jyfw = value; }
        }

         private  string _sfnj;
        /// <summary>
        /// 是否内检
        /// </summary>
        public virtual string Sfnj
        {
            get { return _sfnj; }
            set { _sfnj = value; }
        }

         /// <summary>
         /// Zzzsbh and Zzdj are documented as currently empty. The class only starts them as empty
         /// strings and does not stop callers from assigning other values.
         /// </summary>
         private  string _zzzsbh;
        /// <summary>
        /// 建筑业企业资质证书编号,暂为空
        /// </summary>
        public virtual string Zzzsbh
        {
            get { return _zzzsbh; }
            set { _zzzsbh = value; }
        }

         private  string _zzdj;
        /// <summary>
        /// 资质等级,暂为空
        /// </summary>
        public virtual string Zzdj
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }

         private  string _yyzzh;
        /// <summary>
        /// 营业执照号
        /// </summary>
        public virtual string Yyzzh
        {
            get { return _yyzzh; }
            set { _yyzzh = value; }
        }

         private  string _aqscxkzh;
        /// <summary>
        /// 安全生产许可证号
        /// </summary>
        public virtual string Aqscxkzh
        {
            get { return _aqscxkzh; }
            set { _aqscxkzh = value; }
        }

         private  string _qyxxdz;
        /// <summary>
        /// 企业详细地址
        /// </summary>
        public virtual string Qyxxdz
        {
            get { return _qyxxdz; }
            set { _qyxxdz = value; }
        }

         private  string _xzzgbm;
        /// <summary>
        /// 所在行政主管部门
        /// </summary>
        public virtual string Xzzgbm
        {
            get { return _xzzgbm; }
            set { _xzzgbm = value; }
        }

         private  string _lxr;
        /// <summary>
        /// 联系人
        /// </summary>
        public virtual string Lxr
        {
            get { return _lxr; }
            set { _lxr = value; }
        }

         private  string _lxdh;
        /// <summary>
        /// 联系电话
        /// </summary>
        public virtual string Lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }
        
         private  string _qywz;
        /// <summary>
        /// 企业网站
        /// </summary>
        public virtual string Qywz
        {
            get { return _qywz; }
            set { _qywz = value; }
        }

         private  string _cz;
        /// <summary>
        /// 传真
        /// </summary>
        public virtual string Cz
        {
            get { return _cz; }
            set { _cz = value; }
        }

         private  string _dzyj;
        /// <summary>
        /// 电子邮件
        /// </summary>
        public virtual string Dzyj
        {
            get { return _dzyj; }
            set { _dzyj = value; }
        }

         private  string _yb;
        /// <summary>
        /// 邮编
        /// </summary>
        public virtual string Yb
        {
            get { return _yb; }
            set { _yb = value; }
        }

         private  string _bz;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

         private  string _operater;
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }
        
         /// <summary>
         /// The State property over this field is declared virtual rather than override, so it
         /// hides the State that DMNBase exposes (DMNJzsbg overrides that one). Code holding the
         /// object as a DMNBase uses the base member and never reaches _state.
         /// </summary>
         private  string _state;
        /// <summary>
        /// 状态
        /// </summary>
        public virtual string State
        {
            get { return _state; }
            set { _state = value; }
        }
        
         /// <summary>
         /// Loginid and Loginname are plain strings with no link to Jgdm or OldId in this class, so
         /// copying an organisation code between them is left to callers.
         /// </summary>
         private  string _loginid;
        /// <summary>
        /// 登录ID 为组织机构代码
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }
        
         private  string _loginname;
        /// <summary>
        /// 登录名
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

         private  DateTime _createdate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        
        private string _isLock;
        /// <summary>
        /// 是否人工锁定(非0即锁)
        /// </summary>
        public virtual string IsLock
        {
            get { return _isLock; }
            set { _isLock = value; }
        }
         /// <summary>
         /// OldId is kept apart from Jgdm, so assigning a new Jgdm does not move the previous value
         /// here.
         /// </summary>
         private string _oldId;
        /// <summary>
        /// 旧的机构代码
        /// </summary>
        public virtual string OldId
        {
            get { return _oldId; }
            set { _oldId = value; }
        }

        /// <summary>
        /// 是否已重置密码（1是，0否）
        /// </summary>
        private string _reset = string.Empty;

        /// <summary>
        /// _reset is documented as "1" or "0" but starts empty, so a new instance holds neither
        /// flag value until one is assigned.
        /// </summary>
        public virtual string Reset
        {
            get { return _reset; }
            set { _reset = value; }
        }

        /// <summary>
        /// 是否已摇测
        /// </summary>
        private string _isYxcbs = string.Empty;

        public virtual string IsYxcbs
        {
            get { return _isYxcbs; }
            set { _isYxcbs = value; }
        }

        /// <summary>
        /// 注册地址
        /// </summary>
        private string _zcdz = string.Empty;

        public virtual string Zcdz
        {
            get { return _zcdz; }
            set { _zcdz = value; }
        }

        /// <summary>
        /// 成立时间
        /// </summary>
        private DateTime _clsj = default(DateTime);

        /// <summary>
        /// _clsj and every DateTime field after it start at DateTime.MinValue through
        /// default(DateTime).
        /// </summary>
        public virtual DateTime Clsj
        {
            get { return _clsj; }
            set { _clsj = value; }
        }

        /// <summary>
        /// 注册资金
        /// </summary>
        private string _zczj = string.Empty;

        public virtual string Zczj
        {
            get { return _zczj; }
            set { _zczj = value; }
        }

        /// <summary>
        /// 基本户账号
        /// </summary>
        private string _jbzh = string.Empty;

        public virtual string Jbzh
        {
            get { return _jbzh; }
            set { _jbzh = value; }
        }

        /// <summary>
        /// 开户行
        /// </summary>
        private string _khh = string.Empty;

        public virtual string Khh
        {
            get { return _khh; }
            set { _khh = value; }
        }

        /// <summary>
        /// 营业执照有效期
        /// </summary>
        private DateTime _yxq = default(DateTime);

        /// <summary>
        /// Yxq, AqscxkzYxq and Cxscyxq are three independent dates, and none is derived from
        /// another.
        /// </summary>
        public virtual DateTime Yxq
        {
            get { return _yxq; }
            set { _yxq = value; }
        }

        /// <summary>
        /// 首次状态，日志用，标记是否第一次提交（1是，0不是）
        /// </summary>
        private string _firstStat = string.Empty;

        /// <summary>
        /// _firstStat, documented as "1" or "0", likewise starts empty.
        /// </summary>
        public virtual string FirstStat
        {
            get { return _firstStat; }
            set { _firstStat = value; }
        }

        /// <summary>
        /// 初审人员
        /// </summary>
        private string _checkPer = string.Empty;

        /// <summary>
        /// The first-review, final-review and last-update groups are each a person string plus a
        /// date, and nothing here keeps a person and its time in step, so setting one does not
        /// touch the other.
        /// </summary>
        public virtual string CheckPer
        {
            get { return _checkPer; }
            set { _checkPer = value; }
        }

        /// <summary>
        /// 初审时间
        /// </summary>
        private DateTime _checkTime = default(DateTime);

        public virtual DateTime CheckTime
        {
            // A CheckTime of DateTime.MinValue can mean the field was never assigned or was
            // assigned that value; the class cannot tell the two apart.
            get { return _checkTime; }
            set { _checkTime = value; }
        }

        /// <summary>
        /// 终审人员
        /// </summary>
        private string _reCheckPer = string.Empty;

        public virtual string ReCheckPer
        {
            get { return _reCheckPer; }
            set { _reCheckPer = value; }
        }

        /// <summary>
        /// 终审时间
        /// </summary>
        private DateTime _reCheckTime = default(DateTime);

        public virtual DateTime ReCheckTime
        {
            get { return _reCheckTime; }
            set { _reCheckTime = value; }
        }

        /// <summary>
        /// 最后更新人员
        /// </summary>
        private string _lastUpdateUser = string.Empty;

        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        private DateTime _lastUpdateTime = default(DateTime);

        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        /// <summary>
        /// 1企业为中标企业信息统计VIP用户
        /// </summary>
        private string _isVIP = string.Empty;


        /// <summary>
        /// IsVIP is documented as "1" for VIP companies but starts empty, and this class performs
        /// no check on the value.
        /// </summary>
        public virtual string IsVIP
        {
            get { return _isVIP; }
            set { _isVIP = value; }
        }

        /// <summary>
        /// 共用账号和密码的账号
        /// </summary>
        private string _zkf = string.Empty;

        public virtual string Zkf
        {
            get { return _zkf; }
            set { _zkf = value; }
        }

        /// <summary>
        /// 企业住地
        /// </summary>
        private string _qyzx = string.Empty;

        public virtual string Qyzx
        {
            get { return _qyzx; }
            set { _qyzx = value; }
        }

        /// <summary>
        /// AqscxkzYxq relates to the licence number in Aqscxkzh only by meaning; no code here
        /// checks the two together.
        /// </summary>
        private DateTime _aqscxkzYxq = default(DateTime);
        /// <summary>
        /// 企业安全生产许可证有效期
        /// </summary>
        public virtual DateTime AqscxkzYxq
        {
            get { return _aqscxkzYxq; }
            set { _aqscxkzYxq = value; }
        }

        private DateTime _cxscyxq = default(DateTime);

        /// <summary>
        /// 有效期
        /// </summary>
        public virtual DateTime Cxscyxq
        {
            get { return _cxscyxq; }
            set { _cxscyxq = value; }
        }

        //添加企业是否为施工企业
        private string _issz = "";
        /// <summary>
        /// Issz, JLQYDJ, BaLock and Qylx use field initializers like the fields above them, so they
        /// are also empty on a new instance.
        /// </summary>
        public virtual string Issz
        {
            get { return _issz; }
            set { _issz = value; }
        }

        //企业档案自定义
        private string _jLQYDJ = string.Empty;
        public virtual string JLQYDJ
        {
            get { return _jLQYDJ; }
            set { _jLQYDJ = value; }
        }

        /// <summary>
        /// 是否被停用账号
        /// </summary>
        private string _baLock = "";
        /// <summary>
        /// BaLock is a separate flag from IsLock, so setting either leaves the other as it was.
        /// </summary>
        public virtual string BaLock
        {
            get { return _baLock; }
            set { _baLock = value; }
        }

        /// <summary>
        /// 企业类型
        /// </summary>
        private string _qylx = "";
        public virtual string Qylx
        {
            get { return _qylx; }
            set { _qylx = value; }
        }

        #endregion

        #region 比较
        /// <summary>
        /// 比较两个对象是否相同
        /// </summary>
        /// <param name="obj">另一个对象</param>
        /// <returns>true:相同</returns>
        public override bool Equals(object obj)
        {
            // The reference-identity check comes first. The runtime types must then match exactly,
            // so a derived instance with the same Id is not equal through this overload.
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;

            // The cast cannot fail here because the type check above has already passed.
            DMNQY_LIST other = (DMNQY_LIST)obj;
            // Only the inherited identifier is compared; every other field, Password and the dates
            // included, is ignored.
            return (other != null) && _id == other.Id;
        }

        /// <summary>
        /// 获取对象本身哈希值
        /// </summary>
        /// <returns>哈希值</returns>
        public override int GetHashCode()
        {
            // 27 ^ 57 folds to the constant 34, so the hash is 34 XOR the identifier's hash, and
            // records equal by Id always hash alike.
            int hash = 57;
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// 比较两个对象是否相同
        /// </summary>
        /// <param name="other">另一个对象</param>
        /// <returns>true:相同</returns>
        public virtual bool Equals(DMNQY_LIST other)
        {
            // IEquatable lets EqualityComparer<DMNQY_LIST>.Default, and so List and Dictionary
            // lookups, call this typed overload. It skips the runtime type check, so unlike
            // Equals(object) it returns true for a derived instance with the same Id.
            if (other == this) return true;

            // A null argument returns false here rather than throwing.
            return (other != null) && _id == other.Id;
        }
        #endregion
    }
}
