/*
 * Holds one serializable record of many string fields and several DateTime fields. Each field is
 * exposed through a virtual property that stores and returns the value unchanged. There is no
 * validation, parsing or cross-field logic, so date/time pairs, flags and coordinates are kept
 * exactly as callers supply them. Identity comes only from the inherited _id: Equals and
 * GetHashCode ignore every other field. The constructor sets most strings to empty and every
 * DateTime to the current local time. A few fields are left out of the constructor and start as
 * null.
 */
using System;
using NORTAVEL.DMN;

namespace JALNENIA.DMN
{
    /// <summary>
    ///招标公告
    /// </summary>
    [Serializable]
    public class DMNZBGG : DMNBase, IEquatable<DMNZBGG>
    {
        #region ---------------------------

        /// <summary>
        /// Every DateTime field gets its own DateTime.Now call, so values stamped in one
        /// construction can differ by ticks. They are local time, not UTC. Fields that are not
        /// assigned here are _childfbfs, _bxtj, _ggbh, _messageId, _fbr, _jsdwJgdm and _jsdwQybh.
        /// They start as null, so code reading them must handle null as well as empty.
        /// </summary>
        public DMNZBGG()
        {
            _sjbbh = String.Empty;
            _bjbh = String.Empty;
            _pzwh = String.Empty;
            _xmmc = String.Empty;
            _zbrmc = String.Empty;
            _pzjg = String.Empty;
            _zjly = String.Empty;
            _zbdljg = String.Empty;
            _zzzsbh = String.Empty;
            _gcdd = String.Empty;
            _zdbds = String.Empty;
            _zzlbzx = String.Empty;
            _zxzzdj = String.Empty;
            _zxzzdjys = String.Empty;
            _zzlbfx = String.Empty;
            _fxzzdj = String.Empty;
            _fxzzdjys = String.Empty;
            _zzgx = String.Empty;
            _xmjlzzdj = String.Empty;
            _xmjlzy = String.Empty;
            _qyyj = String.Empty;
            _xmjlyj = String.Empty;
            _qttj = String.Empty;
            // Each DateTime field here is followed by a string field that gets an empty value.
            // Nothing in this class links the two, so changing one leaves the other unchanged.
            _bmksrq = DateTime.Now;
            _bmkssj = String.Empty;
            _bmjsrq = DateTime.Now;
            _bmjssj = String.Empty;
            _wjksrq = DateTime.Now;
            _wjkssj = String.Empty;
            _wjjsrq = DateTime.Now;
            _wjjssj = String.Empty;
            _hqdd = String.Empty;
            _qt = String.Empty;
            _zbdz = String.Empty;
            _zblxr = String.Empty;
            _zblxdh = String.Empty;
            _zbcz = String.Empty;
            _zbyb = String.Empty;
            _zbyjdz = String.Empty;
            _dldz = String.Empty;
            _dllxr = String.Empty;
            _dllxdh = String.Empty;
            _dlcz = String.Empty;
            _dlfr = String.Empty;
            _dlyb = String.Empty;
            _fBWZ = String.Empty;
            _dlyj = String.Empty;
            // Like the other DateTime fields, this one reads as the construction time until it is
            // assigned, so it is never the DateTime default on a new instance.
            _blrq = DateTime.Now;
            _operater = String.Empty;
            _state = String.Empty;
            _sfzf = String.Empty;
            _loginid = String.Empty;
            _loginname = String.Empty;
            _createdate = DateTime.Now;
            _xmjlzzdj2 = String.Empty;
            _dljgkbr = String.Empty;
            _dljgkbrbh = String.Empty;
            _dljgjbr = String.Empty;
            _dljgjbrbh = String.Empty;
            _dljgbbr = String.Empty;
            _dljgbbrbh = String.Empty;
            _dljgbbrqt = String.Empty;
            _dljgkbrmm = String.Empty;
            _fbfs = String.Empty;
            // Stored as text, so no numeric format or range is checked. Callers that compute with
            // it must parse it themselves.
            _bZJJE = String.Empty;
            _bz1 = String.Empty;
            // Bz2 is a DateTime while Bz1 is a string, so the two cannot be assigned to one
            // another.
            _bz2 = DateTime.Now;
            _createUser = String.Empty;
            _lastUpdateTime = DateTime.Now;
            _xmfzrtbyq = String.Empty;
            _zzdj3 = String.Empty;
            _zzlb3 = String.Empty;
            _xmfzrzzdj3 = String.Empty;
            // Like the other Is-prefixed members, this is a string, not a bool. It starts empty,
            // and any text is accepted.
            _islengthenbulletin = String.Empty;

            _isWszb = String.Empty;
            _dtjd = string.Empty;
            _dtwd = string.Empty;

            _isYxcbs = String.Empty;
            _yxcbsZb = String.Empty;
            _isYjyq = String.Empty;
            _xxxm = String.Empty;
            _dyjsrq = DateTime.Now;
            _dyjssj = String.Empty;
            _fbgg = String.Empty;
            _yjtype = String.Empty;
        }



        #endregion

        #region ----------------------------

        /// <summary>
        /// No value set is enforced. The setter stores whatever string it receives, including null.
        /// </summary>
        private string _islengthenbulletin;
        public virtual string Islengthenbulletin
        {
            get { return _islengthenbulletin; }
            set { _islengthenbulletin = value; }
        }

        /// <summary>
        /// Not assigned in the constructor, so it reads null on a new instance rather than an empty
        /// string.
        /// </summary>
        private string _childfbfs;
        public virtual string Childfbfs
        {
            get { return _childfbfs; }
            set { _childfbfs = value; }
        }

        /// <summary>
        /// Also starts as null, because the constructor never assigns it.
        /// </summary>
        private string _bxtj;
        public virtual string Bxtj
        {
            get { return _bxtj; }
            set { _bxtj = value; }
        }
        /// <summary>
        /// Starts as null, unlike the other string fields, which the constructor sets to empty.
        /// </summary>
        private string _ggbh;
        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }
        private string _zzdj3;
        public virtual string Zzdj3
        {
            get { return _zzdj3; }
            set { _zzdj3 = value; }
        }
        /// <summary>
        /// Starts as null. Nothing in this class assigns it except the setter.
        /// </summary>
        private string _messageId;
        public virtual string MessageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }

        /// <summary>
        /// From here on, each private field backs the public property right after it. Reads and
        /// writes go straight through with no conversion.
        /// </summary>
        private string _sjbbh;

        public virtual string Sjbbh
        {
            get { return _sjbbh; }
            set { _sjbbh = value; }
        }
        private string _bjbh;

        public virtual string Bjbh
        {
            get { return _bjbh; }
            set { _bjbh = value; }
        }
        private string _pzwh;

        public virtual string Pzwh
        {
            get { return _pzwh; }
            set { _pzwh = value; }
        }
        private string _xmmc;

        public virtual string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }
        private string _zbrmc;

        public virtual string Zbrmc
        {
            get { return _zbrmc; }
            set { _zbrmc = value; }
        }
        private string _pzjg;

        public virtual string Pzjg
        {
            get { return _pzjg; }
            set { _pzjg = value; }
        }
        private string _zjly;

        public virtual string Zjly
        {
            get { return _zjly; }
            set { _zjly = value; }
        }
        private string _zbdljg;

        public virtual string Zbdljg
        {
            get { return _zbdljg; }
            set { _zbdljg = value; }
        }
        private string _zzzsbh;

        public virtual string Zzzsbh
        {
            get { return _zzzsbh; }
            set { _zzzsbh = value; }
        }
        private string _gcdd;

        public virtual string Gcdd
        {
            get { return _gcdd; }
            set { _gcdd = value; }
        }
        private string _zdbds;

        public virtual string Zdbds
        {
            get { return _zdbds; }
            set { _zdbds = value; }
        }
        private string _zzlbzx;

        public virtual string Zzlbzx
        {
            get { return _zzlbzx; }
            set { _zzlbzx = value; }
        }
        private string _zxzzdj;

        public virtual string Zxzzdj
        {
            get { return _zxzzdj; }
            set { _zxzzdj = value; }
        }
        private string _zxzzdjys;

        public virtual string Zxzzdjys
        {
            get { return _zxzzdjys; }
            set { _zxzzdjys = value; }
        }
        private string _zzlbfx;

        public virtual string Zzlbfx
        {
            get { return _zzlbfx; }
            set { _zzlbfx = value; }
        }
        private string _fxzzdj;

        public virtual string Fxzzdj
        {
            get { return _fxzzdj; }
            set { _fxzzdj = value; }
        }
        private string _fxzzdjys;

        public virtual string Fxzzdjys
        {
            get { return _fxzzdjys; }
            set { _fxzzdjys = value; }
        }
        private string _zzgx;

        public virtual string Zzgx
        {
            get { return _zzgx; }
            set { _zzgx = value; }
        }
        private string _xmjlzzdj;

        public virtual string Xmjlzzdj
        {
            get { return _xmjlzzdj; }
            set { _xmjlzzdj = value; }
        }
        private string _xmjlzy;

        public virtual string Xmjlzy
        {
            get { return _xmjlzy; }
            set { _xmjlzy = value; }
        }
        private string _qyyj;

        public virtual string Qyyj
        {
            get { return _qyyj; }
            set { _qyyj = value; }
        }
        private string _xmjlyj;

        public virtual string Xmjlyj
        {
            get { return _xmjlyj; }
            set { _xmjlyj = value; }
        }
        private string _qttj;

        public virtual string Qttj
        {
            get { return _qttj; }
            set { _qttj = value; }
        }
        /// <summary>
        /// Set to the construction time by the constructor. The string field that follows starts
        /// empty instead.
        /// </summary>
        private DateTime _bmksrq;

        public virtual DateTime Bmksrq
        {
            get { return _bmksrq; }
            set { _bmksrq = value; }
        }
        private string _bmkssj;

        public virtual string Bmkssj
        {
            get { return _bmkssj; }
            set { _bmkssj = value; }
        }
        private DateTime _bmjsrq;

        public virtual DateTime Bmjsrq
        {
            get { return _bmjsrq; }
            set { _bmjsrq = value; }
        }
        private string _bmjssj;

        public virtual string Bmjssj
        {
            get { return _bmjssj; }
            set { _bmjssj = value; }
        }
        private DateTime _wjksrq;

        public virtual DateTime Wjksrq
        {
            get { return _wjksrq; }
            set { _wjksrq = value; }
        }
        private string _wjkssj;

        public virtual string Wjkssj
        {
            get { return _wjkssj; }
            set { _wjkssj = value; }
        }
        private DateTime _wjjsrq;

        public virtual DateTime Wjjsrq
        {
            get { return _wjjsrq; }
            set { _wjjsrq = value; }
        }
        private string _wjjssj;

        public virtual string Wjjssj
        {
            get { return _wjjssj; }
            set { _wjjssj = value; }
        }
        private string _hqdd;

        public virtual string Hqdd
        {
            get { return _hqdd; }
            set { _hqdd = value; }
        }
        private string _qt;

        public virtual string Qt
        {
            get { return _qt; }
            set { _qt = value; }
        }
        private string _zbdz;

        public virtual string Zbdz
        {
            get { return _zbdz; }
            set { _zbdz = value; }
        }
        private string _zblxr;

        public virtual string Zblxr
        {
            get { return _zblxr; }
            set { _zblxr = value; }
        }
        private string _zblxdh;

        public virtual string Zblxdh
        {
            get { return _zblxdh; }
            set { _zblxdh = value; }
        }
        private string _zbcz;

        public virtual string Zbcz
        {
            get { return _zbcz; }
            set { _zbcz = value; }
        }
        private string _zbyb;

        public virtual string Zbyb
        {
            get { return _zbyb; }
            set { _zbyb = value; }
        }
        private string _zbyjdz;

        public virtual string Zbyjdz
        {
            get { return _zbyjdz; }
            set { _zbyjdz = value; }
        }
        private string _dldz;

        public virtual string Dldz
        {
            get { return _dldz; }
            set { _dldz = value; }
        }
        private string _dllxr;

        public virtual string Dllxr
        {
            get { return _dllxr; }
            set { _dllxr = value; }
        }
        private string _dllxdh;

        public virtual string Dllxdh
        {
            get { return _dllxdh; }
            set { _dllxdh = value; }
        }
        private string _dlcz;

        public virtual string Dlcz
        {
            get { return _dlcz; }
            set { _dlcz = value; }
        }
        private string _dlfr;

        public virtual string Dlfr
        {
            get { return _dlfr; }
            set { _dlfr = value; }
        }
        private string _dlyb;

        public virtual string Dlyb
        {
            get { return _dlyb; }
            set { _dlyb = value; }
        }
        /// <summary>
        /// The field keeps the lower-case-first spelling of the property name, unlike most fields
        /// here.
        /// </summary>
        private string _fBWZ;

        public virtual string FBWZ
        {
            get { return _fBWZ; }
            set { _fBWZ = value; }
        }
        private string _dlyj;

        public virtual string Dlyj
        {
            get { return _dlyj; }
            set { _dlyj = value; }
        }
        private DateTime _blrq;

        public virtual DateTime Blrq
        {
            get { return _blrq; }
            set { _blrq = value; }
        }
        private string _operater;

        public virtual string Operater
        {
            get { return _operater; }
            set { _operater = value; }
        }
        /// <summary>
        /// Backs the overriding State property below. The constructor gives it an empty string.
        /// </summary>
        private string _state;

        /// <summary>
        /// Overrides a base-class member, and both accessors use only the _state field declared in
        /// this class.
        /// </summary>
        public override string State
        {
            get { return _state; }
            set { _state = value; }
        }
        private string _sfzf;

        public virtual string Sfzf
        {
            get { return _sfzf; }
            set { _sfzf = value; }
        }
        private string _loginid;

        public virtual string Loginid
        {
            get { return _loginid; }
            set { _loginid = value; }
        }
        private string _loginname;

        public virtual string Loginname
        {
            get { return _loginname; }
            set { _loginname = value; }
        }
        /// <summary>
        /// Takes the construction time. No setter in this class refreshes it later.
        /// </summary>
        private DateTime _createdate;

        public virtual DateTime Createdate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        private string _xmjlzzdj2;

        public virtual string Xmjlzzdj2
        {
            get { return _xmjlzzdj2; }
            set { _xmjlzzdj2 = value; }
        }
        private string _dljgkbr;

        public virtual string Dljgkbr
        {
            get { return _dljgkbr; }
            set { _dljgkbr = value; }
        }
        private string _dljgkbrbh;

        public virtual string Dljgkbrbh
        {
            get { return _dljgkbrbh; }
            set { _dljgkbrbh = value; }
        }
        private string _dljgjbr;

        public virtual string Dljgjbr
        {
            get { return _dljgjbr; }
            set { _dljgjbr = value; }
        }
        private string _dljgjbrbh;

        public virtual string Dljgjbrbh
        {
            get { return _dljgjbrbh; }
            set { _dljgjbrbh = value; }
        }
        private string _dljgbbr;

        public virtual string Dljgbbr
        {
            get { return _dljgbbr; }
            set { _dljgbbr = value; }
        }
        private string _dljgbbrbh;

        public virtual string Dljgbbrbh
        {
            get { return _dljgbbrbh; }
            set { _dljgbbrbh = value; }
        }
        private string _dljgbbrqt;

        public virtual string Dljgbbrqt
        {
            get { return _dljgbbrqt; }
            set { _dljgbbrqt = value; }
        }
        /// <summary>
        /// Stored and returned as plain text with no transformation.
        /// </summary>
        private string _dljgkbrmm;

        public virtual string Dljgkbrmm
        {
            get { return _dljgkbrmm; }
            set { _dljgkbrmm = value; }
        }
        private string _fbfs;

        public virtual string Fbfs
        {
            get { return _fbfs; }
            set { _fbfs = value; }
        }
        /// <summary>
        /// Same spelling pattern as _fBWZ: the field name keeps the property's capitals after the
        /// first letter.
        /// </summary>
        private string _bZJJE;

        public virtual string BZJJE
        {
            get { return _bZJJE; }
            set { _bZJJE = value; }
        }
        private string _bz1;

        public virtual string Bz1
        {
            get { return _bz1; }
            set { _bz1 = value; }
        }

        private DateTime _bz2;

        public virtual DateTime Bz2
        {
            get { return _bz2; }
            set { _bz2 = value; }
        }


        /// <summary>
        /// Unlike DMNUploadFile, this record has no last-update user field. Only a creator string
        /// and a last-update time are kept.
        /// </summary>
        private string _createUser;
        /// <summary>
        /// 创建人
        /// </summary>
        public virtual string CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }


        /// <summary>
        /// Set once in the constructor. Changing other properties never updates it, so callers must
        /// assign it when they save changes.
        /// </summary>
        private DateTime _lastUpdateTime;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        public virtual DateTime LastUpdateTime
        {
            get { return _lastUpdateTime; }
            set { _lastUpdateTime = value; }
        }

        private string _xmfzrtbyq;

        public virtual string Xmfzrtbyq
        {
            get { return _xmfzrtbyq; }
            set { _xmfzrtbyq = value; }
        }
        /// <summary>
        /// Not assigned in the constructor, so it is null until set.
        /// </summary>
        private string _fbr;

        public virtual string Fbr
        {
            get { return _fbr; }
            set { _fbr = value; }
        }
        private string _zzlb3;

        public virtual string Zzlb3
        {
            get { return _zzlb3; }
            set { _zzlb3 = value; }
        }
        private string _xmfzrzzdj3;

        public virtual string Xmfzrzzdj3
        {
            get { return _xmfzrzzdj3; }
            set { _xmfzrzzdj3 = value; }
        }
        /// <summary>
        /// String flag, not a bool. Starts empty, and any text is stored unchanged.
        /// </summary>
        private string _isWszb;
        /// <summary>
        ///是否为无水招标
        /// </summary>
        public virtual string IsWszb
        {
            get { return _isWszb; }
            set { _isWszb = value; }
        }

        /// <summary>
        /// Coordinates are held as text. Nothing here parses them or checks their range, so a
        /// malformed value is stored as-is.
        /// </summary>
        private string _dtjd;
        /// <summary>
        ///地图坐标点经度
        /// </summary>
        public virtual string Dtjd
        {
            get { return _dtjd; }
            set { _dtjd = value; }
        }

        private string _dtwd;
        /// <summary>
        ///地图坐标点纬度
        /// </summary>
        public virtual string Dtwd
        {
            get { return _dtwd; }
            set { _dtwd = value; }
        }

        /// <summary>
        /// Another string flag that starts empty. Its accepted values are not checked here.
        /// </summary>
        private string _isYxcbs;
        /// <summary>
        /// 是否是有相册标书
        /// </summary>
        public virtual string IsYxcbs
        {
            get { return _isYxcbs; }
            set { _isYxcbs = value; }
        }


        /// <summary>
        /// Holds a text value passed through unchanged. Existence or format is not checked.
        /// </summary>
        private string _yxcbsZb;

        /// <summary>
        /// 有相册标书制标文件压缩包地址
        /// </summary>
        public virtual string YxcbsZb
        {
            get { return _yxcbsZb; }
            set { _yxcbsZb = value; }
        }
        /// <summary>
        /// String flag initialised to empty, with no restriction on the stored text.
        /// </summary>
        private string _isYjyq;
        /// <summary>
        ///邮件云签
        /// </summary>
        public virtual string IsYjyq
        {
            get { return _isYjyq; }
            set { _isYjyq = value; }
        }
        private string _xxxm;

        public virtual string Xxxm
        {
            get { return _xxxm; }
            set { _xxxm = value; }
        }
        /// <summary>
        /// Starts as the construction time. The string field after it starts empty.
        /// </summary>
        private DateTime _dyjsrq;

        public virtual DateTime Dyjsrq
        {
            get { return _dyjsrq; }
            set { _dyjsrq = value; }
        }

        private string _dyjssj;

        public virtual string Dyjssj
        {
            get { return _dyjssj; }
            set { _dyjssj = value; }
        }
        private string _fbgg;

        public virtual string Fbgg
        {
            get { return _fbgg; }
            set { _fbgg = value; }
        }
        private string _yjtype;

        public virtual string Yjtype
        {
            get { return _yjtype; }
            set { _yjtype = value; }
        }

        /// <summary>
        /// 建设单位机构代码
        /// </summary>
        public virtual string JsdwJgdm
        {
            // Reads a backing field declared after the region, which the constructor never
            // assigns. A new instance returns null here.
            get { return _jsdwJgdm; }
            set { _jsdwJgdm = value; }
        }

        /// <summary>
        /// 建设单位企业编号
        /// </summary>
        public virtual string JsdwQybh
        {
            // Backed by _jsdwQybh, which is also left null by the constructor.
            get { return _jsdwQybh; }
            set { _jsdwQybh = value; }
        }

        #endregion
        /// <summary>
        /// Declared outside the property region, and its placement has no effect on behaviour.
        /// Starts as null.
        /// </summary>
        private string _jsdwJgdm;

        private string _jsdwQybh;

        #region --------------------------
        /// <summary>
        /// Requires an exact runtime type match, then compares ids only. All other fields are
        /// ignored, so two records with different content but the same id are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            var ent = (DMNZBGG)obj;
            return ent != null && _id == ent.Id;
        }
        public override int GetHashCode()
        {
            // 27 ^ 57 evaluates to 34, so the result is 34 XOR the id's hash code. An id hash of
            // 5, for instance, gives 39. Equal ids always yield equal hashes, matching Equals.
            int hash = 57;
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }
        /// <summary>
        /// Skips the runtime type check that Equals(object) performs. A derived instance with the
        /// same id is therefore equal through this overload.
        /// </summary>
        public virtual bool Equals(DMNZBGG other)
        {
            if (ReferenceEquals(other, this)) return true;
            return other != null && _id == other.Id;
        }
        #endregion
    }
}
