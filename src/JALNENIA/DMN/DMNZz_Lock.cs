/*
 * Holds one lock record as a plain mutable entity. The constructor fills every text field with an
 * empty string, and each virtual property reads and writes its own backing field with no checks.
 * Identity comes only from the inherited _id, which drives both Equals overloads and GetHashCode.
 * No other field takes part in equality, so two records with different contents but the same _id
 * compare equal and hash alike.
 */
using System;
using System.Xml.Serialization;
using NORTAVEL.DMN;
using System.Xml.Schema;

namespace JALNENIA.DMN
{
    ///<summary>
    /// 资质锁定记录
    ///</summary>
    [Serializable]
    [XmlInclude(typeof(DMNZz_Lock))]
    public class DMNZz_Lock : DMNBase, IEquatable<DMNZz_Lock>
    {
        /// <summary>
        /// Backing fields for the properties below; the constructor sets all of them, so a fresh
        /// instance exposes no null strings until a setter stores null.
        /// </summary>
        private String _qybh;
        private String _zzid;
        private String _zzzsh;
        private String _sdType;
        private String _sdStaff;
        private DateTime _sdDate;
        private String _sdly;
        private String _qymc;
        private String _zzxl;
        private String _zzlb;
        private String _zzdj;

        ///<summary>
        ///空构造 
        ///</summary>
        public DMNZz_Lock()
        {
            // Each setter stores the value as given, including null, which replaces these empty
            // defaults.
            _qybh = String.Empty;
            _zzid = String.Empty;
            _zzzsh = String.Empty;
            _sdType = String.Empty;
            _sdStaff = String.Empty;
            // new DateTime() is DateTime.MinValue, which serves here as the unset value for
            // SdDate.
            _sdDate = new DateTime();
            _sdly = String.Empty;
            _qymc = String.Empty;
            _zzxl = String.Empty;
            _zzlb = String.Empty;
            _zzdj = String.Empty;
        }

        ///<summary>
        ///企业编号
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[qybh]
        ///</remarks>
        public virtual String Qybh
        {
            get { return _qybh; }
            set { _qybh = value; }
        }

        ///<summary>
        ///资质ID
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[zzid]
        ///</remarks>
        public virtual String Zzid
        {
            get { return _zzid; }
            set { _zzid = value; }
        }

        ///<summary>
        ///证书编号
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[zzzsh]
        ///</remarks>
        public virtual String Zzzsh
        {
            get { return _zzzsh; }
            set { _zzzsh = value; }
        }

        ///<summary>
        ///操作类型
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[sdType]
        ///</remarks>
        public virtual String SdType
        {
            get { return _sdType; }
            set { _sdType = value; }
        }

        ///<summary>
        ///操作人
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[sdStaff]
        ///</remarks>
        public virtual String SdStaff
        {
            get { return _sdStaff; }
            set { _sdStaff = value; }
        }

        ///<summary>
        ///操作日期
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[sdDate]
        ///</remarks>
        public virtual DateTime SdDate
        {
            get { return _sdDate; }
            set { _sdDate = value; }
        }

        ///<summary>
        ///原因
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[sdly]
        ///</remarks>
        public virtual String Sdly
        {
            get { return _sdly; }
            set { _sdly = value; }
        }

        ///<summary>
        ///企业名称
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[qymc]
        ///</remarks>
        public virtual String Qymc
        {
            get { return _qymc; }
            set { _qymc = value; }
        }

        ///<summary>
        ///资质序列
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[zzxl]
        ///</remarks>
        public virtual String Zzxl
        {
            get { return _zzxl; }
            set { _zzxl = value; }
        }

        ///<summary>
        ///资质类别
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[zzlb]
        ///</remarks>
        public virtual String Zzlb
        {
            get { return _zzlb; }
            set { _zzlb = value; }
        }

        ///<summary>
        ///资质等级
        ///</summary>       
        ///<remarks>
        ///NHibernate字段名为[zzdj]
        ///</remarks>
        public virtual String Zzdj
        {
            get { return _zzdj; }
            set { _zzdj = value; }
        }

        ///<summary>
        /// Equals
        ///</summary>
        ///<param name="obj">对象</param>
        ///<returns>bool</returns>
        public override bool Equals(object obj)
        {
            // The same reference returns true before any type or id comparison.
            if (this == obj)
                return true;
            // The runtime types must match exactly, so through this overload an instance of a type
            // derived from DMNZz_Lock never equals a plain DMNZz_Lock.
            if (obj == null || obj.GetType() != GetType())
                return false;
            var t = (DMNZz_Lock)obj;
            // Equality rests only on the id; business fields such as Qybh or Zzid are ignored.
            return t != null && _id == t.Id;
        }

        ///<summary>
        /// GetHashCode
        ///</summary>
        ///<returns>int</returns>
        public override int GetHashCode()
        {
            // The constants fold to 27 ^ 57 = 34, so the result is 34 XOR the id's hash; records
            // that are equal by id therefore hash the same, which keeps dictionaries and sets
            // consistent with Equals.
            int result = 57;
            result = 27 ^ result ^ _id.GetHashCode();
            return result;
        }

        ///<summary>
        /// Equals
        ///</summary>
        ///<param name="other">对象</param>
        ///<returns>bool</returns>
        public virtual bool Equals(DMNZz_Lock other)
        {
            // Typed overload for IEquatable; unlike Equals(object) it does no runtime type check,
            // so any non-null DMNZz_Lock with the same id counts as equal.
            if (ReferenceEquals(other, this))
                return true;
            return other != null && _id == other.Id;
        }
    }
}
