/*
 * Holds one serializable record made of string fields and two DateTime stamps. Identity rests only
 * on the inherited _id. Two instances are equal, and produce the same hash code, when their ids
 * match, whatever their other fields hold. The constructor replaces null with empty strings and
 * stamps both times.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
    [Serializable]
    public class DMNUploadFile : DMNBase, IEquatable<DMNUploadFile>
    {
        #region ---------------------------

        /// <summary>
        /// Every string starts as an empty string rather than null. Both timestamps take the local
        /// time from separate DateTime.Now calls, so they can differ by a few ticks.
        /// </summary>
        public DMNUploadFile()
        {
            _bjbh = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _wjmc = string.Empty;
            _wjdz = string.Empty;
            _createDataTime = DateTime.Now;
            _createUser = string.Empty;
            _lastUpdateDateTime = DateTime.Now;
            _lastUpdateUser = string.Empty;
            _fileType = string.Empty;
        }

        #endregion

        #region ----------------------------
        /// <summary>
        /// 标记编号
        /// </summary>
        private string _bjbh;

        public virtual string Bjbh
        {
            get { return _bjbh; }
            set { _bjbh = value; }
        }
        /// <summary>
        /// 公告编号
        /// </summary>
        private string _ggbh;

        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }
        /// <summary>
        /// 报名表编号
        /// </summary>
        private string _bdbh;

        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }
        /// <summary>
        /// 文件名称
        /// </summary>
        private string _wjmc;

        public virtual string Wjmc
        {
            get { return _wjmc; }
            set { _wjmc = value; }
        }
        /// <summary>
        /// 文件地址
        /// </summary>
        private string _wjdz;

        public virtual string Wjdz
        {
            get { return _wjdz; }
            set { _wjdz = value; }
        }
        /// <summary>
        /// Local time of construction until a caller assigns it. No setter in this class updates
        /// it.
        /// </summary>
        private DateTime _createDataTime;

        public virtual DateTime CreateDataTime
        {
            get { return _createDataTime; }
            set { _createDataTime = value; }
        }
        private string _createUser;

        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// No other property's setter touches this field, so it keeps its constructor value until a
        /// caller sets it.
        /// </summary>
        private DateTime _lastUpdateDateTime;

        public virtual DateTime LastUpdateDateTime
        {
            get { return _lastUpdateDateTime; }
            set { _lastUpdateDateTime = value; }
        }
        private string _lastUpdateUser;

        public virtual string LastUpdateUser
        {
            get { return _lastUpdateUser; }
            set { _lastUpdateUser = value; }
        }

        private string _fileType;

        public virtual string FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        #endregion

        #region --------------------------
        /// <summary>
        /// The exact runtime types must match, so an instance of a derived type never equals a
        /// DMNUploadFile here, even when both have the same id. All other fields are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            var ent = (DMNUploadFile)obj;
            return ent != null && _id == ent.Id;
        }
        public override int GetHashCode()
        {
            // 27 ^ 57 is 34, so the result is 34 XOR the id's hash. For example, an id hash of 0
            // gives 34. Equal ids always give equal hashes, which keeps this consistent with
            // Equals.
            int hash = 57;
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Unlike Equals(object), this overload skips the runtime type check. Any DMNUploadFile
        /// with the same id matches, including a derived instance.
        /// </summary>
        public virtual bool Equals(DMNUploadFile other)
        {
            if (ReferenceEquals(other, this)) return true;
            return other != null && _id == other.Id;
        }
        #endregion
    }
}
