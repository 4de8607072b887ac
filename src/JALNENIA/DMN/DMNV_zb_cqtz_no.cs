/*
 * A serializable view record of six string properties, each a plain pass-through to its private
 * field with no checks or conversions. Its equality and hash code depend only on the Id inherited
 * from DMNBase, never on the six values it carries.
 */
using System;
using NORTAVEL.DMN;
using JALNENIA.DTO;
namespace JALNENIA.DMN
{
    /*
    * 视图V_zb_cqtz_no的业务属性 有标段编号的业务属性
    * 2012年7月12日 16:42:29
    */
    #region Entity
    /// <summary>
    /// 视图V_zb_cqtz_no的业务属性 有标段编号的业务属性
    /// </summary>
    [Serializable]
    public class DMNV_zb_cqtz_no : DMNBase, IEquatable<DMNV_zb_cqtz_no>
    {
        /// <summary>
        /// All six fields start as string.Empty, so a new record carries no null strings until a
        /// caller sets one.
        /// </summary>
        public DMNV_zb_cqtz_no()
        {
            _jsdw = string.Empty;
            _gsmc = string.Empty;
            _xmmc = string.Empty;
            _zbr = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
        }

        #region Private Members

        private string _jsdw;//建设单位
        private string _gsmc;//公司名称
        private string _xmmc;//项目名称
        private string _zbr;//中标人
        private string _ggbh;//公告编号
        private string _bdbh;//标段编号
        #endregion

        #region Public Properties

        /// <summary>
        /// 建设单位
        /// </summary>
        public virtual string Jsdw
        {
            get { return _jsdw; }
            set { _jsdw = value; }
        }

        /// <summary>
        /// 中标公司名称
        /// </summary>
        public virtual string Gsmc
        {
            get { return _gsmc; }
            set { _gsmc = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public virtual string Xmmc
        {
            get { return _xmmc; }
            set { _xmmc = value; }
        }

        /// <summary>
        /// 中标人
        /// </summary>
        public virtual string Zbr
        {
            get { return _zbr; }
            set { _zbr = value; }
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
        #endregion
        #region IEquatable<V_zb_cqtz_no_ENTITY> 成员

        /// <summary>
        /// The runtime types must match exactly, and then only Id is compared; the other properties
        /// never affect the result.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            if (obj == null || obj.GetType() != GetType()) return false;
            DMNV_zb_cqtz_no dmn = (DMNV_zb_cqtz_no)obj;
            return dmn != null && (Id == dmn.Id);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // 27 ^ 57 gives 34, so the hash is 34 XOR the Id's hash, for example 34 when Id
                // hashes to 0. Since only Id enters, records equal under Equals share a hash.
                var result = 57;
                result = 27 ^ result ^ Id.GetHashCode();
                return result;
            }
        }
        /// <summary>
        /// Unlike Equals(object), this overload does not test the runtime type; null yields false
        /// and the same reference yields true.
        /// </summary>
        public virtual bool Equals(DMNV_zb_cqtz_no other)
        {
            if (other == this) return true;
            return (other != null && Id == other.Id);
        }

        #endregion
    }
    #endregion
}
