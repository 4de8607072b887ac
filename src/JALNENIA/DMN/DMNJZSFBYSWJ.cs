/*
 * Stores a flat set of string codes, names and two timestamps as get/set properties, with equality
 * and hashing based only on the _id inherited from DMNBase. The constructor sets every string to
 * empty and both dates to the current local time, so no property reads null on a new instance.
 * State overrides a DMNBase member, so code holding a DMNBase reference reads and writes this
 * class's _state.
 */
using System;
using NORTAVEL.DMN;


namespace JALNENIA.DMN
{
	[Serializable]
	public class DMNJZSFBYSWJ : DMNBase, IEquatable<DMNJZSFBYSWJ>
	{
        private string _ggbh;
        private string _bdbh;
        private string _bjbh;
        private string _qybh;
        private string _qymc;
        private string _scqwjmc;
        private string _schwjmc;
        private string _mm;
        /// <summary>
        /// Here Bj is a plain string, not a DMNBJ object as in DMNFBFA_List.
        /// </summary>
        private string _bj;
        private DateTime _scsj;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;

        /// <summary>
        /// Each DateTime.Now is read separately, so _scsj and _createdate may differ by a few
        /// ticks.
        /// </summary>
        public DMNJZSFBYSWJ(){
        _ggbh = string.Empty;
        _bdbh = string.Empty;
        _bjbh = string.Empty;
        _qybh = string.Empty;
        _qymc = string.Empty;
        _scqwjmc = string.Empty;
        _schwjmc = string.Empty;
        _mm = string.Empty;
        _bj = string.Empty;
        _scsj = DateTime.Now;
        _operater = string.Empty;
        _state = string.Empty;
        _loginid = string.Empty;
        _loginname = string.Empty;
        _createdate = DateTime.Now;
        }

        #region GetterSetter
        /// <summary>
        /// 公告编号
        /// </summary>
        public virtual string Ggbh
        {
            get { return _ggbh;}
            set { _ggbh = value;}
        }
        /// <summary>
        /// 标段编号
        /// </summary>
        public virtual string Bdbh
        {
            get { return _bdbh;}
            set { _bdbh = value;}
        }
        /// <summary>
        /// 标记编号
        /// </summary>
        public virtual string Bjbh
        {
            get { return _bjbh;}
            set { _bjbh = value;}
        }
        /// <summary>
        /// 区域编号
        /// </summary>
        public virtual string Qybh
        {
            get { return _qybh;}
            set { _qybh = value;}
        }
        /// <summary>
        /// 区域名称
        /// </summary>
        public virtual string Qymc
        {
            get { return _qymc;}
            set { _qymc = value;}
        }
        /// <summary>
        /// 上传签王文件名称
        /// </summary>
        public virtual string Scqwjmc
        {
            get { return _scqwjmc;}
            set { _scqwjmc = value;}
        }
        /// <summary>
        /// 上传海王文件名称
        /// </summary>
        public virtual string Schwjmc
        {
            get { return _schwjmc;}
            set { _schwjmc = value;}
        }
        /// <summary>
        /// 密码
        /// </summary>
        public virtual string Mm
        {
            // The value is kept exactly as given; nothing here transforms it.
            get { return _mm;}
            set { _mm = value;}
        }
        /// <summary>
        /// 标记
        /// </summary>
        public virtual string Bj
        {
            get { return _bj;}
            set { _bj = value;}
        }
        /// <summary>
        /// 上传时间
        /// </summary>
        public virtual DateTime Scsj
        {
            // Defaults to the construction time until an upload time is assigned.
            get { return _scsj;}
            set { _scsj = value;}
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public virtual string Operater
        {
            get { return _operater;}
            set { _operater = value;}
        }
        /// <summary>
        /// 状态
        /// </summary>
        public override string State
        {
            // Because this is an override, any DMNBase code that reads or writes State goes
            // through this getter and setter.
            get { return _state;}
            set { _state = value;}
        }
        /// <summary>
        /// 登录ID
        /// </summary>
        public virtual string Loginid
        {
            get { return _loginid;}
            set { _loginid = value;}
        }
        /// <summary>
        /// 登录名
        /// </summary>
        public virtual string Loginname
        {
            get { return _loginname;}
            set { _loginname = value;}
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public virtual DateTime Createdate
        {
            get { return _createdate;}
            set { _createdate = value;}
        }
        #endregion
        /// <summary>
        /// The reference match comes first, then an exact runtime type match, then the id
        /// comparison; values such as Ggbh or Bjbh are ignored.
        /// </summary>
        public override bool Equals(object obj)
		{
			if (this == obj)
			   return true;
			if (obj == null || obj.GetType() != GetType())
			   return false;
			DMNJZSFBYSWJ t = (DMNJZSFBYSWJ)obj;
			return t != null &&
				   this._id == t.Id;
		}

		/// <summary>
		/// The result is 34 (that is, 27 ^ 57) XOR the id's hash, so equal ids hash alike, as
		/// Equals requires.
		/// </summary>
		public override int GetHashCode()
		{
		    int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
			return result;
		}

        /// <summary>
        /// No runtime type check is made here, so the result rests on the id alone.
        /// </summary>
        public virtual bool Equals(DMNJZSFBYSWJ other)
        {
            if (other == this)
                return true;
            return other != null &&
                   this._id == other.Id;
        }
	}
}
