/*
 * Holds one row of a view that lists bidding companies for a project section: construction unit,
 * company name, project name, bidder, project number and section number. Every field starts as
 * string.Empty and is exposed through a virtual property that does no checking. Equality and
 * hashing use only the inherited _id, as in the other entities of this namespace.
 */
using System;

namespace JALNENIA.DMN
{
    /// <summary>
    /// 视图-未开标重NO.2标书的投标企业简称
    /// </summary>
    [Serializable]
    public class DMNV_zb_kb_no : NORTAVEL.DMN.DMNBase, IEquatable<DMNV_zb_kb_no>
    {
        private string _jsdw;
        private string _gsmc;
        private string _xmmc;
        private string _zbr;
        private string _ggbh;
        private string _bdbh;

    	/// <summary>
    	/// All six strings start empty, so a row read before any property is set holds no nulls.
    	/// </summary>
    	public DMNV_zb_kb_no()
    	{
            _jsdw = string.Empty;
            _gsmc = string.Empty;
            _xmmc = string.Empty;
            _zbr = string.Empty;
            _ggbh=string.Empty;
            _bdbh=string.Empty;
        }

    	#region 属性声明
        public virtual string Jsdw 
        {
            get 
            { 
                return _jsdw; 
            }
            set 
            { 
                _jsdw = value; 
            }
        }

        public virtual string Gsmc 
        {
            get 
            { 
                return _gsmc; 
            }
            set 
            { 
                _gsmc = value; 
            }
        }

        public virtual string Xmmc
        {
            get 
            { 
                return _xmmc; 
            }
            set 
            { 
                _xmmc = value; 
            }
        }

        public virtual string Zbr
        {
            get 
            { 
                return _zbr; 
            }
            set 
            { 
                _zbr = value; 
            }
        }

        public virtual string Ggbh 
        {
            get 
            { 
                return _ggbh; 
            }
            set 
            { 
                _ggbh = value; 
            }
        }

        public virtual string Bdbh 
        {
            get 
            { 
                return _bdbh; 
            }
            set 
            { 
                _bdbh = value; 
            }
        }
        #endregion

        #region Equals and GetHashCode implementation
        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj) return true;
            // Requires exactly the same runtime type, so derived-type instances never match here.
            if ((obj == null) || (obj.GetType() != GetType())) return false;
           
            DMNV_zb_kb_no castObj = (DMNV_zb_kb_no)obj; 
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The result is 34 ^ _id.GetHashCode(), because 27 ^ 57 is 34. It depends on nothing
            // but the id, matching Equals.
            int hash = 57; 
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
        #endregion

        #region IEquatable<DMNV_zb_kb_no> 成员

        /// <summary>
        /// Type-specific Equals
        /// </summary>
        public bool Equals(DMNV_zb_kb_no other)
        {
            // This Equals is not virtual, unlike the matching methods of the other entities here,
            // so a derived class cannot override it. It also skips the runtime type check that
            // Equals(object) makes.
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);
        }
        #endregion
    }
}
