/*
 * Holds one bid-registration record as a serializable entity. It stores the project and section
 * numbers, bidder and project names, main and sub qualification categories and grades, the project
 * manager's grade, three stage flags plus an evaluation state, and creator and update audit
 * fields. Each public virtual property reads and writes one private field with no checks or side
 * effects, so the flags change only when callers set them. The constructor gives every string
 * string.Empty and every DateTime the current local time. Equality and hashing use only the
 * inherited _id.
 */
using System;

namespace JALNENIA.DMN 
{
    /// <summary>
    /// 该表用于免开标项目的完善
    /// </summary>
    [Serializable]
    public class DMNTBBM: NORTAVEL.DMN.DMNBase, IEquatable<DMNTBBM> 
    {
        private string _ggbh;
        private string _bdbh;
        private string _xmmc;
        private string _zbrmc;
        private string _zzlbzx;
        private string _zxzzdj;
        private string _zzlbfx;
        private string _fxzzdj;
        private string _xmjlzzdj;
        private string _operater;
        /// <summary>
        /// _state_zgsc, _state_rwfs, _state_zbjg and later _pbState are separate text fields.
        /// Nothing in this class links one to another or enforces an order in which they are set.
        /// </summary>
        private string _state_zgsc;
        private string _state_rwfs;
        private string _state_zbjg;
        private string _loginid;
        private string _loginname;
        private DateTime _createdate;
        private string _sjbbh;
        private string _xmbh;
        private string _bmdd;
        private string _sFTJCL;
        private string _zBDWYJ;
        private string _bz1;
        /// <summary>
        /// _bz2 is a DateTime while its neighbour _bz1 is a string, so Bz2 cannot carry free text
        /// and always holds some time value.
        /// </summary>
        private DateTime _bz2;
        private string _createUser;
        private DateTime _lastUpdateTime;
        /// <summary>
        /// _pbState starts empty, so an unset evaluation state reads as an empty string rather than
        /// as any particular status.
        /// </summary>
        private string _pbState;

        #region 属性声明
        /// <summary>
        /// Every string, including all four state fields, starts as string.Empty. The three
        /// DateTime fields, _createdate, _bz2 and _lastUpdateTime, each take a separate
        /// DateTime.Now read in local time.
        /// </summary>
        public DMNTBBM() 
        {
            _ggbh = string.Empty;    
            _bdbh = string.Empty;    
            _xmmc = string.Empty;    
            _zbrmc = string.Empty;    
            _zzlbzx = string.Empty;    
            _zxzzdj = string.Empty;    
            _zzlbfx = string.Empty;    
            _fxzzdj = string.Empty;    
            _xmjlzzdj = string.Empty;    
            _operater = string.Empty;    
            _state_zgsc = string.Empty;    
            _state_rwfs = string.Empty;    
            _state_zbjg = string.Empty;    
            _loginid = string.Empty;    
            _loginname = string.Empty;    
            _createdate = DateTime.Now;    
            _sjbbh = string.Empty;    
            _xmbh = string.Empty;    
            _bmdd = string.Empty;    
            _sFTJCL = string.Empty;    
            _zBDWYJ = string.Empty;    
            _bz1 = string.Empty;    
            _bz2 = DateTime.Now;    
            _createUser = string.Empty;    
            _lastUpdateTime = DateTime.Now;    
            _pbState = string.Empty;
        }

		/// <summary>
		/// 工程编号
		/// </summary>
		public virtual string Ggbh 
		{
		    get 
		    { 
		        return  _ggbh;
		    }
			set 
			{
			    _ggbh = value;
			}
		}

		/// <summary>
		/// 表段编号
		/// </summary>
		public virtual string Bdbh 
		{
		    get 
		    { 
		        return  _bdbh;
		    }
			set 
			{
			    _bdbh = value;
			}
		}

		/// <summary>
		/// 项目名称
		/// </summary>
		public virtual string Xmmc 
		{
		    get 
		    { 
		        return  _xmmc;
		    }
			set 
			{
			    _xmmc = value;
			}
		}

		public virtual string Zbrmc 
		{
		    get 
		    { 
		        return  _zbrmc;
		    }
			set 
			{
			    _zbrmc = value;
			}
		}

		/// <summary>
		/// 资质类别
		/// </summary>
		public virtual string Zzlbzx 
		{
		    get 
		    { 
		        return  _zzlbzx;
		    }
			set 
			{
			    _zzlbzx = value;
			}
		}

		/// <summary>
		/// 主项资质等级
		/// </summary>
		public virtual string Zxzzdj 
		{
		    get 
		    { 
		        return  _zxzzdj;
		    }
			set 
			{
			    _zxzzdj = value;
			}
		}

		/// <summary>
		/// 资质分项
		/// </summary>
		public virtual string Zzlbfx 
		{
		    get 
		    { 
		        return  _zzlbfx;
		    }
			set 
			{
			    _zzlbfx = value;
			}
		}

		/// <summary>
		/// 分项资质等级
		/// </summary>
		public virtual string Fxzzdj 
		{
		    get 
		    { 
		        return  _fxzzdj;
		    }
			set 
			{
			    _fxzzdj = value;
			}
		}

		/// <summary>
		/// 项目经理资质等级
		/// </summary>
		public virtual string Xmjlzzdj 
		{
		    get 
		    { 
		        return  _xmjlzzdj;
		    }
			set 
			{
			    _xmjlzzdj = value;
			}
		}

		/// <summary>
		/// 操作员
		/// </summary>
		public virtual string Operater 
		{
		    get 
		    { 
		        return  _operater;
		    }
			set 
			{
			    _operater = value;
			}
		}

		/// <summary>
        /// 是否上传资格审查
		/// </summary>
		public virtual string State_zgsc 
		{
		    get 
		    { 
		        return  _state_zgsc;
		    }
			set 
			{
			    _state_zgsc = value;
			}
		}

		/// <summary>
		/// 是否分数上传 tb
		/// </summary>
		public virtual string State_rwfs 
		{
		    get 
		    { 
		        return  _state_rwfs;
		    }
			set 
			{
			    // The setter stores any text, so the yes/no meaning in the summary above is kept
			    // only by callers.
			    _state_rwfs = value;
			}
		}

		/// <summary>
		/// 是否审批经济分
		/// </summary>
		public virtual string State_zbjg 
		{
		    get 
		    { 
		        return  _state_zbjg;
		    }
			set 
			{
			    _state_zbjg = value;
			}
		}

		/// <summary>
		/// 登陆ID
		/// </summary>
		public virtual string Loginid 
		{
		    get 
		    { 
		        return  _loginid;
		    }
			set 
			{
			    _loginid = value;
			}
		}

		/// <summary>
		/// 登陆名称
		/// </summary>
		public virtual string Loginname 
		{
		    get 
		    { 
		        return  _loginname;
		    }
			set 
			{
			    _loginname = value;
			}
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public virtual DateTime Createdate 
		{
		    get 
		    { 
		        return  _createdate;
		    }
			set 
			{
			    _createdate = value;
			}
		}

		/// <summary>
		/// 数据包编号
		/// </summary>
		public virtual string Sjbbh 
		{
		    get 
		    { 
		        return  _sjbbh;
		    }
			set 
			{
			    _sjbbh = value;
			}
		}

		/// <summary>
		/// 项目编号
		/// </summary>
		public virtual string Xmbh 
		{
		    get 
		    { 
		        return  _xmbh;
		    }
			set 
			{
			    _xmbh = value;
			}
		}

		/// <summary>
		/// 单位编号
		/// </summary>
		public virtual string Bmdd 
		{
		    get 
		    { 
		        // Despite the unit-number summary, the value is stored and returned as plain text
		        // under the field _bmdd; this class gives it no further structure.
		        return  _bmdd;
		    }
			set 
			{
			    _bmdd = value;
			}
		}

		public virtual string SFTJCL 
		{
		    get 
		    { 
		        return  _sFTJCL;
		    }
			set 
			{
			    _sFTJCL = value;
			}
		}

		/// <summary>
		/// 组标大纲（施工组织质量保证措施）
		/// </summary>
		public virtual string ZBDWYJ 
		{
		    get 
		    { 
		        return  _zBDWYJ;
		    }
			set 
			{
			    _zBDWYJ = value;
			}
		}

		public virtual string Bz1 
		{
		    get 
		    { 
		        return  _bz1;
		    }
			set 
			{
			    _bz1 = value;
			}
		}

		public virtual DateTime Bz2 
		{
		    get 
		    { 
		        // Bz2 returns the construction time until a caller assigns another value, because
		        // the constructor fills _bz2 with DateTime.Now.
		        return  _bz2;
		    }
			set 
			{
			    _bz2 = value;
			}
		}

		/// <summary>
		/// 创建人
		/// </summary>
		public virtual string CreateUser 
		{
		    get 
		    { 
		        return  _createUser;
		    }
			set 
			{
			    _createUser = value;
			}
		}

		/// <summary>
		/// 最后更新时间
		/// </summary>
		public virtual DateTime LastUpdateTime 
		{
		    get 
		    { 
		        return  _lastUpdateTime;
		    }
			set 
			{
			    _lastUpdateTime = value;
			}
		}

		/// <summary>
		/// 评标状态
		/// </summary>
		public virtual string PbState 
		{
		    get 
		    { 
		        return  _pbState;
		    }
			set 
			{
			    _pbState = value;
			}
		}
        #endregion

        #region Equals and GetHashCode implementation
        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals(object obj) 
        {
            // Returns true at once for the same reference.
            if (this == obj) return true;
            // The runtime type must match exactly; a derived-type instance with the same id is
            // treated as different here.
            if ((obj == null) || (obj.GetType() != GetType())) return false ;

            DMNTBBM castObj = (DMNTBBM)obj;
            // The id is the only field compared; none of the qualification, state or audit fields
            // matter.
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // 27 ^ 57 equals 34, so the hash is 34 ^ _id.GetHashCode(). An id hash of 3 gives 33,
            // which keeps equal-id instances in the same hash bucket.
            int hash = 57; 
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
        #endregion

        #region IEquatable<DMNTBBM> 成员

        /// <summary>
        /// Type-specific Equals
        /// </summary>
        public virtual bool Equals(DMNTBBM other)
        {
            // This overload makes no runtime type check, so an instance derived from DMNTBBM with
            // a matching id counts as equal. A null argument returns false.
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);            
        }

        #endregion
    }
}
