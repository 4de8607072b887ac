using System;
using System.Windows.Forms;
using JALNENIA.Common;
namespace JALNENIA.DMN
{
    /// <summary>
    /// 系统日志
    /// </summary>
    [Serializable]
    public  class DMNLog:NORTAVEL.DMN.DMNBase, IEquatable<DMNLog>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public DMNLog()
        {
            // Log fields start empty so a record can be written with only the fields that matter
            // filled in.
            _mkmc = string.Empty;
            _bjbh = string.Empty;
            _jlbh = string.Empty;
            _xmmc = string.Empty;
            _bdbh = string.Empty;
            _opera = string.Empty;
            _ip = string.Empty;
            _bz = string.Empty;
            _operater = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            // Createdate is stamped with local time when the log object is built, not when it is
            // saved.
            _createdate = DateTime.Now;
		}

        #region finds
        #endregion
        #region finds1
        #endregion
		#region Public Property

        /// <summary>
        /// 模块名称
        /// </summary>
        public virtual string Mkmc
        {
            get { return _mkmc; }
            set { _mkmc = value; }
        }

        private string _mkmc;
        /// <summary>
        /// 表标识
        /// </summary>
        public virtual string Bjbh
        {
            get { return _bjbh; }
            set { _bjbh = value; }
        }

        private string _bjbh;
        /// <summary>
        /// 记录编号
        /// </summary>
        public virtual string Jlbh
        {
            get { return _jlbh; }
            set { _jlbh = value; }
        }

        private string _jlbh;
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
        /// 标段编号
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }

        private string _bdbh;
        /// <summary>
        /// 操作
        /// </summary>
        public virtual string Opera
        {
            get { return _opera; }
            set { _opera = value; }
        }

        private string _opera;
        /// <summary>
        /// Ip
        /// </summary>
        public virtual string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        private string _ip;
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

        private string _bz;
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
        #endregion

        #region Object Methods

        /// <summary>
        /// Determine whether two <see cref="DMNLog" /> are equal
        /// </summary>
        /// <param name="obj">The compared Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public override bool Equals(object obj)
        {
            // Same identity check as in the other entities: one reference is always equal to
            // itself.
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null) return false;

			// Only objects of exactly the same runtime type can be equal, which keeps Equals
			// symmetric between base and derived types.
			if (GetType() != obj.GetType()) return false; // 使用 getClass != obj.getClass 来比较类型

            DMNLog objDMNLog = (DMNLog) obj;
            // Log entries are equal when their _id matches; the other fields are not compared.
            return (objDMNLog != null) && (_id == objDMNLog.Id);
        }

        /// <summary>
        ///  Override方法 GetHashCode
        /// </summary>
        /// <returns>object's hash value</returns>
        public override int GetHashCode()
        {
            // The hash uses only _id, so changing Id after adding an entry to a hashed collection
            // makes it unreachable there.
            int result = 57;
            // 27 ^ 57 folds to the constant 34, so this is _id.GetHashCode() ^ 34.
            result = 27 ^ result ^ (_id.GetHashCode());
            return result;
        }

		#endregion

		#region IEquatable<DMNLog> Members

        /// <summary>
        /// Determine whether two <see cref="DMNLog" /> are equal
        /// </summary>
        /// <param name="other">The compared <see cref="DMNLog" /> Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public virtual bool Equals(DMNLog other)
        {
            // This overload accepts derived instances without a type check, unlike Equals(object).
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            return ((other != null) && (_id == other.Id));
        }

		#endregion
    }
}
