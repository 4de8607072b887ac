using System;
using System.Windows.Forms;
using JALNENIA.Common;
namespace JALNENIA.DMN
{
        /// <summary>
        /// 文书指标定义        实体类
        /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(DMNWszbDy))]
    public class DMNWszbDy:NORTAVEL.DMN.DMNBase , IEquatable<DMNWszbDy>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public DMNWszbDy()
        {
            // Strings start empty; the two times below start as null so an unasked or unanswered
            // entry has no time.
            _qymc = string.Empty;
            _qybh = string.Empty;
            _wtnr = string.Empty;
            _hfnr = string.Empty;
            // Null here means no question time is recorded; code reading Twsj must check HasValue
            // first.
            _twsj = null;
            // Null means no reply yet; Hfsj stays null until a reply time is set.
            _hfsj = null;
            _dljgmc = string.Empty;
            _stat = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
		}

        #region finds
        #endregion
        #region finds1
        #endregion
		#region Public Property

        /// <summary>
        /// 企业名称
        /// </summary>
        public virtual string Qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }

        private string _qymc;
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
       /// 状态
       /// </summary>
        public override string State
        {
            // Reads _stat, which the constructor sets to empty, so State is never null on a new
            // object.
            get { return _stat; }
            set { _stat = value; }
        }
        
        private string _stat;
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
        /// 问题内容
        /// </summary>
        public virtual string Wtnr
        {
            get { return _wtnr; }
            set { _wtnr = value; }
        }

        private string _wtnr;
        /// <summary>
        /// 回复内容
        /// </summary>
        public virtual string Hfnr
        {
            get { return _hfnr; }
            set { _hfnr = value; }
        }

        private string _hfnr;
        /// <summary>
        /// 提问时间
        /// </summary>
        public virtual DateTime? Twsj
        {
            get { return _twsj; }
            set { _twsj = value; }
        }

        private DateTime? _twsj;
        /// <summary>
        /// 回复时间
        /// </summary>
        public virtual DateTime? Hfsj
        {
            get { return _hfsj; }
            set { _hfsj = value; }
        }

        private DateTime? _hfsj;
        /// <summary>
        /// 代理机构名称
        /// </summary>
        public virtual string Dljgmc
        {
            get { return _dljgmc; }
            set { _dljgmc = value; }
        }

        private string _dljgmc;
        #endregion

        #region Object Methods

        /// <summary>
        /// Determine whether two <see cref="DMNWszbDy" /> are equal
        /// </summary>
        /// <param name="obj">The compared Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public override bool Equals(object obj)
        {
            // A reference is always equal to itself, checked before any field is read.
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null) return false;

			// Exact runtime type must match; a proxy of a different type compares unequal.
			if (GetType() != obj.GetType()) return false; // 使用 getClass != obj.getClass 来比较类型

            DMNWszbDy objDMNWszbDy = (DMNWszbDy) obj;
            // Only _id decides equality; question text, reply and dates are ignored.
            return (objDMNWszbDy != null) && (_id == objDMNWszbDy.Id);
        }

        /// <summary>
        ///  Override方法 GetHashCode
        /// </summary>
        /// <returns>object's hash value</returns>
        public override int GetHashCode()
        {
            // Hash is derived from _id alone, so it matches Equals but shifts if Id changes while
            // the object is held in a hashed collection.
            int result = 57;
            // 27 ^ 57 equals 34, so the hash is _id.GetHashCode() ^ 34.
            result = 27 ^ result ^ (_id.GetHashCode());
            return result;
        }

		#endregion

		#region IEquatable<DMNWszbDy> Members

        /// <summary>
        /// Determine whether two <see cref="DMNWszbDy" /> are equal
        /// </summary>
        /// <param name="other">The compared <see cref="DMNWszbDy" /> Object</param>
        /// <returns>If the Object is equal to the current return true，otherwise return false</returns>
        public virtual bool Equals(DMNWszbDy other)
        {
            // Typed comparison skips the type check, so it can call a subclass equal while
            // Equals(object) does not.
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            return ((other != null) && (_id == other.Id));
        }

		#endregion
    }
}
