/*
 * Holds one enterprise project manager record as a plain NHibernate-style entity, with identity
 * taken from the _id inherited from NORTAVEL.DMN.DMNBase. The constructor defaults all text fields
 * to empty strings and both dates to the construction time. The properties only read and write
 * their fields. Equals and GetHashCode compare and hash nothing but the id, so two instances
 * loaded separately for the same record compare equal.
 */
using System;
using JALNENIA.Util;
using NHibernate;
using NHibernate.Criterion;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 企业项目经理库
    /// </summary>
    [Serializable]
    public class DMNQYXMJL : NORTAVEL.DMN.DMNBase, IEquatable<DMNQYXMJL>
    {

        /// <summary>
        /// 企业编号
        /// </summary>
        private string _qybh;

        /// <summary>
        /// 项目经理编号
        /// </summary>
        private string _xmjlbh;

        /// <summary>
        /// 姓名
        /// </summary>
        private string _xm;

        /// <summary>
        /// 专业
        /// </summary>
        private string _zy;

        /// <summary>
        /// 联系电话
        /// </summary>
        private string _lxdh;

       

        /// <summary>
        /// 职称等级
        /// </summary>
        private string _zzdj;

        /// <summary>
        /// 手机
        /// </summary>
        private string _sj;

        /// <summary>
        /// 证书号码
        /// </summary>
        private string _zzzsh;

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _sfzh;

        /// <summary>
        /// 年检有效期
        /// </summary>
        private DateTime _njyxq;

       
        #region 用户操作信息字段
        /// <summary>
        /// 操作者
        /// </summary>
        private string _operater ;

        /// <summary>
        /// 状态
        /// </summary>
        private string _state ;

        /// <summary>
        /// 操作者帐号
        /// </summary>
        private string _loginid ;

        /// <summary>
        /// 操作者名字
        /// </summary>
        private string _loginname;

        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime _createdate ;
        #endregion


        /// <summary>
        /// Defaults every text field to an empty string so callers never get null from a fresh
        /// object; Njyxq and Createdate each read DateTime.Now on their own.
        /// </summary>
        public DMNQYXMJL()
        {
            //设置默认值
            _qybh = string.Empty;
            _xmjlbh = string.Empty;
            _xm = string.Empty;
            _zy = string.Empty;
            _lxdh = string.Empty;
          
            _zzdj = string.Empty;
            _sj = string.Empty;
            _zzzsh = string.Empty;
            _sfzh = string.Empty;
            // The annual-inspection date starts at construction time rather than
            // DateTime.MinValue, so a new object never shows an empty date.
            _njyxq = DateTime.Now;

            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
        }


        public virtual string Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        public virtual string Xmjlbh
        {
            get { return _xmjlbh; }
            set { _xmjlbh = value; }
        }

        public virtual string Xm
        {
            get { return _xm; }
            set { _xm = value; }
        }

        public virtual string Zy
        {
            get { return _zy; }
            set { _zy = value; }
        }

        public virtual string Lxdh
        {
            get { return _lxdh; }
            set { _lxdh = value; }
        }

       
        public virtual string Zzdj
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }

        public virtual string Sj
        {
            get { return _sj; }
            set { _sj = value; }
        }

        public virtual string Zzzsh
        {
            get { return _zzzsh; }
            set { _zzzsh = value; }
        }

        public virtual string Sfzh
        {
            get { return _sfzh; }
            set { _sfzh = value; }
        }

        public virtual DateTime Njyxq
        {
            get { return _njyxq; }
            set { _njyxq = value; }
        }

        #region 用户操作信息属性
        public virtual string Operater
        {
            get
            {
                return _operater;
            }
            set
            {
                _operater = value;
            }
        }
        /// <summary>
        /// Declared virtual here rather than as an override; it reads and writes only this class's
        /// _state field.
        /// </summary>
        public virtual string State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public virtual string Loginid
        {
            get
            {
                return _loginid;
            }
            set
            {
                _loginid = value;
            }
        }
        public virtual string Loginname
        {
            get
            {
                return _loginname;
            }
            set
            {
                _loginname = value;
            }
        }
        public virtual DateTime Createdate
        {
            get
            {
                return _createdate;
            }
            set
            {
                _createdate = value;
            }
        }
        #endregion


        #region 对象的比较
        /// <summary>
        /// 重写从object继承的Equals方法
        /// </summary>
        public override bool Equals(object obj)
        {

            // The same reference always counts as equal.
            if (ReferenceEquals(this, obj)) return true;
            // Requires identical runtime types, so derived instances fail here even with equal
            // ids.
            if (obj == null || obj.GetType() != this.GetType()) return false;
            DMNQYXMJL other = (DMNQYXMJL)obj;
            return (other != null && this._id == other.Id);
        }

        /// <summary>
        /// 重写从object继承的GetHashCode方法
        /// </summary>
        public override int GetHashCode()
        {
            // 27 ^ 57 is always 34, so the result is 34 ^ _id.GetHashCode(), which keeps the hash
            // consistent with the id-only equality.
            int hashCode = 57;
            hashCode = 27 ^ hashCode ^ _id.GetHashCode();           
            return hashCode;
        }


        #region IEquatable<DMNQYXMJL> 成员
        /// <summary>
        /// 强类型实现IEquatable<T>泛型接口
        /// </summary>
        public virtual bool Equals(DMNQYXMJL other)
        {
            // This typed overload skips the runtime type check, so any DMNQYXMJL whose Id equals
            // this._id matches.
            if (ReferenceEquals(other, this)) return true;
            return (other != null && this._id == other.Id);
        }
        #endregion
        #endregion
    }
}
