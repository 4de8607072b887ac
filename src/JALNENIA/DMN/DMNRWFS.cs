using System;
using System.Windows.Forms;
using JALNENIA.Common;
namespace JALNENIA.DMN
{
    /// <summary>
    /// 任务分书 实体类
    /// </summary>
    [Serializable]
    public class DMNRWFS : NORTAVEL.DMN.DMNBase, IEquatable<DMNRWFS>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public DMNRWFS()
        {
            // Every string property starts as an empty string rather than null, so callers that
            // read a fresh instance before it is loaded never see null.
            _ggbh = string.Empty;
           _bdbh = string.Empty;
            _bmbh = string.Empty;
            _qybh = string.Empty;
            _rwjg = string.Empty;
            _zbwj = string.Empty;
            // Cqsj and Createdate default to the moment of construction; a value loaded from
            // storage replaces it, so only unsaved objects keep this time.
            _cqsj = DateTime.Now;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _createdate = DateTime.Now;
		}

        #region finds
        #endregion
        #region finds1
        #endregion
		#region Public Property

        /// <summary>
        /// 公告编号
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }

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
        /// 部门编号
        /// </summary>
        public virtual string Bmbh
        {
            get { return _bmbh; }
            set { _bmbh = value; }
        }

        private string _bmbh;
        /// <summary>
        /// 企业编号
        /// </summary>
        public virtual string Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        private string _qybh;
        /// <summary>
        /// 任务结果
        /// </summary>
        public virtual string Rwjg
        {
            get { return _rwjg; }
            set { _rwjg = value; }
        }

        private string _rwjg;
        /// <summary>
        /// 作标文件
        /// </summary>
        public virtual string Zbwj
        {
            get { return _zbwj; }
            set { _zbwj = value; }
        }

        private string _zbwj;
        /// <summary>
        /// 传线时间
        /// </summary>
        public virtual DateTime Cqsj
        {
            get { return _cqsj; }
            set { _cqsj = value; }
        }

        private DateTime _cqsj;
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
        /// 状态（1，已处理，2，未处理）
        /// </summary>
        public virtual string State
        {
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
        #endregion

        #region Object Methods

        /// <summary>
        /// Determine whether two <see cref="DMNRWFS" /> are equal
        /// </summary>
        /// <param name="obj">The compared Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public override bool Equals(object obj)
        {
            // The same reference is always equal, even before an identifier has been assigned.
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null) return false;
			
            // Exact type match means a subclass or a proxy of a different runtime type never
            // equals this object, even with the same Id.
            if (GetType() != obj.GetType()) return false; // 使用 getClass != obj.getClass 来比较类型

            DMNRWFS objDMNRWFS = (DMNRWFS) obj;
            // Equality rests only on _id, so two records with every other field different but the
            // same identifier count as one.
            return (objDMNRWFS != null) && (_id == objDMNRWFS.Id);
        }

        /// <summary>
        ///  Override方法 GetHashCode
        /// </summary>
        /// <returns>object's hash value</returns>
        public override int GetHashCode()
        {
            // The result depends only on _id, so it matches Equals: equal Ids always give equal
            // hashes. Changing Id while the object sits in a hash set or dictionary loses it
            // there.
            int result = 57;
            // The constants do not spread values; 27 ^ 57 is a fixed mask of 34, so this equals
            // _id.GetHashCode() ^ 34.
            result = 27 ^ result ^ (_id.GetHashCode());
            return result;
        }

		#endregion

		#region IEquatable<DMNRWFS> Members

        /// <summary>
        /// Determine whether two <see cref="DMNRWFS" /> are equal
        /// </summary>
        /// <param name="other">The compared <see cref="DMNRWFS" /> Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public virtual bool Equals(DMNRWFS other)
        {
            // The typed overload skips the type check, so a subclass instance with the same Id is
            // equal here but not through Equals(object).
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            return ((other != null) && (_id == other.Id));
        }

		#endregion
    }
}
