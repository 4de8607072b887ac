/*
 * Holds one wide serializable record made of virtual string and DateTime properties, each over its
 * own private field, with equality and hashing keyed only on the Id inherited from DMNBase. The
 * constructor gives every field the class declares a starting value, so a fresh object has no null
 * strings and each date holds the local time of construction. A few fields start with a code
 * instead of an empty string: PbState and Bj start at "0", while the status fields State_zgsc,
 * State_rwfs, State_zbjg and SfqrState start empty. Setters do no checks, so any string, including
 * null, is stored and read back unchanged.
 */
namespace JALNENIA.DMN
{
	using System;
	using System.Xml.Serialization;
    using NORTAVEL.DMN;

	/// <summary>
	/// Object representation for Class DMNTBBM_List
	/// </summary>
	[Serializable]
	public class DMNTBBM_List : DMNBase, IEquatable<DMNTBBM_List>
	{
		#region Constructors

		/// <summary>
		/// Every field declared below gets its value here, so no getter returns null until a caller
		/// stores null; the assignments are independent of each other, so their order differs from
		/// the declaration order without effect.
		/// </summary>
		public DMNTBBM_List()
		{
            _zgscbtgyy = string.Empty;
            _zgsccjwt = string.Empty;
            _rwfsbtgyy = string.Empty;
            _rwfscjwt = string.Empty;
			_ggbh = string.Empty;
			_bmbh = string.Empty;
			_bdbh = string.Empty;
			_qybh = string.Empty;
			_qymc = string.Empty;
			_qyzz = string.Empty;
			_qyzzzh = string.Empty;
			_qyzzdj = string.Empty;
			_xmjlbh = string.Empty;
			_xmjlxm = string.Empty;
			_xmjlzzzsh = string.Empty;
			_xmjlzzdj = string.Empty;
			// Each DateTime.Now call reads the local clock separately, so the six date fields of
			// one new object can differ by a few ticks; code that needs them identical must assign
			// one captured value to each.
			_bmsj = DateTime.Now;
			_operater = string.Empty;
			// The three stage status strings start empty rather than with a code, so a caller
			// testing for any specific code finds no match on a fresh object.
			_state_zgsc = string.Empty;
			_state_rwfs = string.Empty;
			_state_zbjg = string.Empty;
			_loginid = string.Empty;
			_loginname = string.Empty;
			_createdate = DateTime.Now;
			_sjbbh = string.Empty;
			_bSCR = string.Empty;
			_bSCRDH = string.Empty;
			_bmdd = string.Empty;
			_bMFS = string.Empty;
			_sFTJCL = string.Empty;
			_zBDWYJ = string.Empty;
			_bz1 = string.Empty;
			// Bz2 is a DateTime while Bz1 is a string, so the pair is initialised differently: an
			// empty string for one and the construction time for the other.
			_bz2 = DateTime.Now;
			_createUser = string.Empty;
			_lastUpdateTime = DateTime.Now;
			_xmbh = string.Empty;
            _pbdf = string.Empty;
            _pbpm = string.Empty;
            // PbState starts at the first code listed in its summary, so a new record has that
            // state without any explicit assignment; Bj gets the same "0" start below.
            _pbState = "0";
            _fbyy = string.Empty;
            _bj = "0";
            _gq = string.Empty;
            _pbrq = DateTime.Now;
            _sfqrsj = DateTime.Now;
            // SfqrState starts empty, which is none of the codes its summary lists, so a fresh
            // record can be told apart from one explicitly set to "0".
            _sfqrState = string.Empty;
            _sfbhgyy = string.Empty;
            _yjqk = string.Empty;
		}

		#endregion

		#region  Public Properties

        private string _ggbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Ggbh
        {
        	set{ _ggbh=value;}
        	get{return _ggbh;}
        }

        private string _bmbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Bmbh
        {
        	set{ _bmbh=value;}
        	get{return _bmbh;}
        }

        private string _bdbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Bdbh
        {
        	set{ _bdbh=value;}
        	get{return _bdbh;}
        }

        private string _qybh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qybh
        {
        	set{ _qybh=value;}
        	get{return _qybh;}
        }

        private string _qymc;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qymc
        {
        	set{ _qymc=value;}
        	get{return _qymc;}
        }

        private string _qyzz;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qyzz
        {
        	set{ _qyzz=value;}
        	get{return _qyzz;}
        }

        private string _qyzzzh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qyzzzh
        {
        	set{ _qyzzzh=value;}
        	get{return _qyzzzh;}
        }

        private string _qyzzdj;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Qyzzdj
        {
        	set{ _qyzzdj=value;}
        	get{return _qyzzdj;}
        }

        private string _xmjlbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmjlbh
        {
        	set{ _xmjlbh=value;}
        	get{return _xmjlbh;}
        }

        private string _xmjlxm;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmjlxm
        {
        	set{ _xmjlxm=value;}
        	get{return _xmjlxm;}
        }

        private string _xmjlzzzsh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmjlzzzsh
        {
        	set{ _xmjlzzzsh=value;}
        	get{return _xmjlzzzsh;}
        }

        private string _xmjlzzdj;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmjlzzdj
        {
        	set{ _xmjlzzdj=value;}
        	get{return _xmjlzzdj;}
        }

        private System.DateTime _bmsj;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime Bmsj
        {
        	set{ _bmsj=value;}
        	get{return _bmsj;}
        }

        private string _operater;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Operater
        {
        	set{ _operater=value;}
        	get{return _operater;}
        }

        /// <summary>
        /// State_zgsc, State_rwfs and State_zbjg are independent strings; setting one never changes
        /// the others, and none of them reads or writes the inherited State.
        /// </summary>
        private string _state_zgsc;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string State_zgsc
        {
        	set{ _state_zgsc=value;}
        	get{return _state_zgsc;}
        }

        private string _state_rwfs;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string State_rwfs
        {
        	set{ _state_rwfs=value;}
        	get{return _state_rwfs;}
        }

        private string _state_zbjg;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string State_zbjg
        {
        	set{ _state_zbjg=value;}
        	get{return _state_zbjg;}
        }

        private string _loginid;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Loginid
        {
        	set{ _loginid=value;}
        	get{return _loginid;}
        }

        private string _loginname;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Loginname
        {
        	set{ _loginname=value;}
        	get{return _loginname;}
        }

        private System.DateTime _createdate;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime Createdate
        {
        	set{ _createdate=value;}
        	get{return _createdate;}
        }

        private string _sjbbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Sjbbh
        {
        	set{ _sjbbh=value;}
        	get{return _sjbbh;}
        }

        private string _bSCR;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string BSCR
        {
        	set{ _bSCR=value;}
        	get{return _bSCR;}
        }

        private string _bSCRDH;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string BSCRDH
        {
        	set{ _bSCRDH=value;}
        	get{return _bSCRDH;}
        }

        private string _bmdd;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Bmdd
        {
        	set{ _bmdd=value;}
        	get{return _bmdd;}
        }

        private string _bMFS;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string BMFS
        {
        	set{ _bMFS=value;}
        	get{return _bMFS;}
        }

        private string _sFTJCL;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string SFTJCL
        {
        	set{ _sFTJCL=value;}
        	get{return _sFTJCL;}
        }

        private string _zBDWYJ;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string ZBDWYJ
        {
        	set{ _zBDWYJ=value;}
        	get{return _zBDWYJ;}
        }

        private string _bz1;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Bz1
        {
        	set{ _bz1=value;}
        	get{return _bz1;}
        }

        private System.DateTime _bz2;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime Bz2
        {
        	set{ _bz2=value;}
        	get{return _bz2;}
        }

        private string _createUser;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string CreateUser
        {
        	set{ _createUser=value;}
        	get{return _createUser;}
        }

        private System.DateTime _lastUpdateTime;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual System.DateTime LastUpdateTime
        {
        	set{ _lastUpdateTime=value;}
        	get{return _lastUpdateTime;}
        }

        private string _xmbh;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string Xmbh
        {
        	set{ _xmbh=value;}
        	get{return _xmbh;}
        }

        /// <summary>
        /// The Cjwt and Btgyy fields for the zgsc and rwfs stages are plain text holders with no
        /// link to the matching State_ fields, so keeping them consistent with those states is left
        /// to callers.
        /// </summary>
        private string _zgsccjwt;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string ZgscCjwt
        {
        	set{ _zgsccjwt=value;}
        	get{return _zgsccjwt;}
        }

        private string _zgscbtgyy;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string ZgscBtgyy
        {
        	set{ _zgscbtgyy=value;}
        	get{return _zgscbtgyy;}
        }

        private string _rwfscjwt;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string RwfsCjwt
        {
        	set{ _rwfscjwt=value;}
        	get{return _rwfscjwt;}
        }

        private string _rwfsbtgyy;
        /// <summary>
        /// no memo
        /// </summary>
        public virtual string RwfsBtgyy
        {
        	set{ _rwfsbtgyy=value;}
        	get{return _rwfsbtgyy;}
        }

        /// <summary>
        /// Pbpm and Pbdf are stored as strings, so any ranking or arithmetic on them needs a parse
        /// by the caller, and the empty value from the constructor will fail a numeric parse.
        /// </summary>
        private string _pbpm;
        /// <summary>
        /// 排名情况
        /// </summary>
        public virtual string Pbpm
        {
            set { _pbpm = value; }
            get { return _pbpm; }
        }

        private string _pbdf;
        /// <summary>
        /// 总得分
        /// </summary>
        public virtual string Pbdf
        {
            set { _pbdf = value; }
            get { return _pbdf; }
        }

        /// <summary>
        /// The code is held as a string, so comparisons must use the string form such as "1", not
        /// the integer 1.
        /// </summary>
        private string _pbState;
        /// <summary>
        /// 判定情况 0为未判 1为合格 2为不合格 3为允许澄清 4为未投标
        /// </summary>
        public virtual string PbState
        {
            set { _pbState = value; }
            get { return _pbState; }
        }

        private string _fbyy;
        /// <summary>
        /// 判定不合格原因
        /// </summary>
        public virtual string Fbyy
        {
            set { _fbyy = value; }
            get { return _fbyy; }
        }

        private string _bj;
        /// <summary>
        /// Bj has no summary; the only rule the shown code gives it is the "0" it receives from the
        /// constructor.
        /// </summary>
        public virtual string Bj
        {
            set { _bj = value; }
            get { return _bj; }
        }

        private string _gq;
        /// <summary>
        /// Gq starts as an empty string and has no other handling in this class.
        /// </summary>
        public virtual string Gq
        {
            set { _gq = value; }
            get { return _gq; }
        }
        /// <summary>
        /// 判定日期
        /// </summary>
        private DateTime _pbrq;
        /// <summary>
        /// The summary above is attached to the _pbrq field rather than to this property; Pbrq
        /// defaults to construction time, so a record that has not been judged still carries a
        /// date.
        /// </summary>
        public virtual DateTime Pbrq
        {
            set { _pbrq = value; }
            get { return _pbrq; }
        }
        private DateTime _sfqrsj;
        /// <summary>
        /// Sfqrsj also defaults to construction time, so a date here does not by itself show that
        /// SfqrState was ever set.
        /// </summary>
        public virtual DateTime Sfqrsj
        {
            set { _sfqrsj = value; }
            get { return _sfqrsj; }
        }

        private string _sfqrState;
        /// <summary>
        /// 确认状态 0为未判 1为合格 2为不合格
        /// </summary>
        public virtual string SfqrState {
            get { return _sfqrState; }
            set { _sfqrState = value; }
        }
        private string _sfbhgyy;
        /// <summary>
        /// 管理方认定不合格原因
        /// </summary>
        public virtual string Sfbhgyy {
            get { return _sfbhgyy; }
            set { _sfbhgyy = value; }
        }
        private string _yjqk;
        /// <summary>
        /// 银监情况
        /// </summary>
        public virtual string Yjqk {
            get { return _yjqk; }
            set { _yjqk = value; }
        }
		#endregion

        #region Equals And HashCode
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            // The exact runtime type must match, so a derived instance with the same Id is unequal
            // through this overload.
            if ((obj == null) || (obj.GetType() != GetType()))
                return false;

            DMNTBBM_List castObj = (DMNTBBM_List)obj;
            // Only the inherited identifier decides equality; scores, states and every other
            // property are ignored, so two copies of one record with different PbState values are
            // equal.
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        public override int GetHashCode()
        {
            int hash = 57;
            // 27 ^ 57 is 34, so the hash is 34 XOR the hash of _id; the fixed constant keeps equal
            // Ids hashing equally, as Equals requires.
            hash = 27 ^ hash ^ _id.GetHashCode();
            return hash;
        }

        /// <summary>
        /// This typed overload skips the runtime-type test, so it can return true where
        /// Equals(object) returns false for a derived instance that shares the Id.
        /// </summary>
        public virtual bool Equals(DMNTBBM_List other)
        {
            if (ReferenceEquals(other, this))
                return true;

            return (other != null) &&
                this._id == other.Id;
        }
        #endregion
	}
}
