/*
 * A serializable view record of fifteen string properties, each reading and writing its own
 * private field with no checks or conversions. The constructor sets every field to string.Empty,
 * so nothing starts null. Equality and hashing ignore all these properties and use only the Id
 * from DMNBase. The typed Equals here is not virtual, so a subclass cannot override it, while the
 * object overload still can.
 */
using System;
using NORTAVEL.DMN;
namespace JALNENIA.DMN
{
    #region Entity
    /// <summary>
    /// 视图V_zbgs_add
    /// </summary>
    [Serializable]
    public class DMNV_zbgs_add : DMNBase, IEquatable<DMNV_zbgs_add>
    {
        /// <summary>
        /// There are fifteen assignments, one per field. A field added later needs a line here too,
        /// or it starts null.
        /// </summary>
        public DMNV_zbgs_add()
        {
            _jsdw = string.Empty;
            _gsmc = string.Empty;
            _xmmc = string.Empty;
            _jsdz = string.Empty;
            _dljg = string.Empty;
            _zbr = string.Empty;
            _zbrzzzh = string.Empty;
            _zbrzzdj = string.Empty;
            _xmjl = string.Empty;
            _xmjlzzzh = string.Empty;
            _xmjlzzdj = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _zzlbzx = string.Empty;
            _fbfs = string.Empty;
        }

        #region Private Members

        private string _jsdw;//JSDW
        private string _gsmc;//GSMC
        private string _xmmc;//XMMC
        private string _jsdz;//JSDZ
        private string _dljg;//建设单位组织机构代码
        private string _zbr;//ZBR
        private string _zbrzzzh;//人证书编号
        private string _zbrzzdj;//证书等级
        private string _xmjl;//XMJL
        private string _xmjlzzzh;//XMJLZZZH
        private string _xmjlzzdj;//XMJLZZDJ
        private string _ggbh;//公告编号
        private string _bdbh;//标段编号
        private string _zzlbzx;//选择的资质类别
        private string _fbfs;//AddMethod
        #endregion

        #region Public Properties

        public virtual string Jsdw
        {
            get { return _jsdw; }
            set { _jsdw = value; }
        }

        public virtual string Gsmc
        {
            get { return _gsmc; }
            set { _gsmc = value; }
        }

        public virtual string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        public virtual string Jsdz
        {
            get { return _jsdz; }
            set { _jsdz = value; }
        }

        /// <summary>
        /// 建设单位组织机构代码
        /// </summary>
        public virtual string Dljg
        {
            get { return _dljg; }
            set { _dljg = value; }
        }
        /// <summary>
        /// 项目负责人
        /// </summary>
        public virtual string Zbr
        {
            get { return _zbr; }
            set { _zbr = value; }
        }

        /// <summary>
        /// 建造师证书编号
        /// </summary>
        public virtual string Zbrzzzh
        {
            get { return _zbrzzzh; }
            set { _zbrzzzh = value; }
        }

        /// <summary>
        /// 建造师证书等级
        /// </summary>
        public virtual string Zbrzzdj
        {
            get { return _zbrzzdj; }
            set { _zbrzzdj = value; }
        }

        /// <summary>
        /// 项目经理
        /// </summary>
        public virtual string Xmjl
        {
            get { return _xmjl; }
            set { _xmjl = value; }
        }

        /// <summary>
        /// 项目经理-证书编号
        /// </summary>
        public virtual string Xmjlzzzh
        {
            get { return _xmjlzzzh; }
            set { _xmjlzzzh = value; }
        }

        /// <summary>
        /// 项目经理 资格或职称
        /// </summary>
        public virtual string Xmjlzzdj
        {
            get { return _xmjlzzdj; }
            set { _xmjlzzdj = value; }
        }

        public virtual string Ggbh
        {
            get { return _ggbh; }
            set { _ggbh = value; }
        }

        public virtual string Bdbh
        {
            get { return _bdbh; }
            set { _bdbh = value; }
        }
        /// <summary>
        /// 资质类别 选择项
        /// </summary>
        public virtual string Zzlbzx
        {
            get { return _zzlbzx; }
            set { _zzlbzx = value; }
        }
        /// <summary>
        /// Fbfs, like every property here, accepts null on set even though the constructor starts
        /// it empty.
        /// </summary>
        public virtual string Fbfs
        {
            get { return _fbfs; }
            set { _fbfs = value; }
        }
        #endregion

        #region IEquatable<V_zbgs_add> 成员

        /// <summary>
        /// Returns true at once for the same reference, and false for null or any other runtime
        /// type, subclasses included. Otherwise it compares Id alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNV_zbgs_add dmn = (DMNV_zbgs_add)obj;
            return dmn != null && (Id == dmn.Id);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The constants fold to 34 (27 ^ 57), so the hash is 34 XOR the Id's hash; with Id
                // hashing to 5, the result is 39.
                var result = 57;
                result = 27 ^ result ^ Id.GetHashCode();
                return result;
            }
        }
        /// <summary>
        /// This overload is not virtual, unlike Equals(object). It skips the runtime-type test,
        /// returns true when the Id values match and returns false for null.
        /// </summary>
        public bool Equals(DMNV_zbgs_add other)
        {
            if (other == this) return true;
            return (other != null && Id == other.Id);
        }

        #endregion
    }
    #endregion
}
