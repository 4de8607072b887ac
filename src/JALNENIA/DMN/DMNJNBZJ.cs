/*
 * Holds one deposit-payment record (保证金缴纳) as a serializable entity: private fields behind public
 * virtual get/set properties, which the code outside this class fills and reads. The constructor
 * gives every field a starting value, so a new instance exposes no null strings and no default
 * DateTime. Identity rests only on the inherited _id: both Equals overloads and GetHashCode read
 * it, so two instances with the same id compare equal and hash alike whatever their other fields
 * hold. If the id changes after an instance is placed in a hash-based collection, its hash code
 * changes too.
 */
using System;

namespace JALNENIA.DMN 
{
    /// <summary>
    /// 保证金缴纳数据表
    /// </summary>
    [Serializable]
    public class DMNJNBZJ: NORTAVEL.DMN.DMNBase, IEquatable<DMNJNBZJ> 
    {
        /// <summary>
        /// Each field backs one property below. No setter validates, so null or any text can be
        /// stored, including the amount _jnje, which is kept as a string rather than a number.
        /// </summary>
        private string _sjbbh;
        private string _ggbh;
        private string _bdbh;
        private string _xmmc;
        private string _qymc;
        private string _qybh;
        private string _jsdw;
        private string _jnje;
        /// <summary>
        /// _jnsj and the other DateTime fields are value types and cannot be null, so the
        /// constructor fills them with the current local time instead of leaving them empty.
        /// </summary>
        private DateTime _jnsj;
        private string _bACK;
        private string _createUser;
        private string _operater;
        private string _state;
        private string _loginid;
        private string _loginname;
        private DateTime _lastUpdateTime;
        private DateTime _createdate;
        private string _bzjbh;
        private string _khh;
        private string _jbzh;
        private string _thstate;
        private DateTime _thsj;
        private string _wfh;
        private DateTime _wfhShTime;
        /// <summary>
        /// _lx is the only floating-point field and starts at 0.0.
        /// </summary>
        private double _lx;
        private string _jxts;

    	/// <summary>
    	/// Each DateTime.Now is read separately, so _jnsj, _lastUpdateTime, _createdate, _thsj and
    	/// _wfhShTime can differ by a few ticks on one new instance. All of them are local time,
    	/// not UTC.
    	/// </summary>
    	public DMNJNBZJ() 
    	{
            _sjbbh = string.Empty;
            _ggbh = string.Empty;
            _bdbh = string.Empty;
            _xmmc = string.Empty;
            _qymc = string.Empty;
            _qybh = string.Empty;
            _jsdw = string.Empty;
            _jnje = string.Empty;
            _jnsj = DateTime.Now;
            _bACK = string.Empty;
            _createUser = string.Empty;
            _operater = string.Empty;
            _state = string.Empty;
            _loginid = string.Empty;
            _loginname = string.Empty;
            _lastUpdateTime = DateTime.Now;
            _createdate = DateTime.Now;
            _bzjbh = string.Empty;
            _khh = string.Empty;
            _jbzh = string.Empty;
            // _thstate is the only string that starts non-empty, at "0"; every other string starts
            // as string.Empty.
            _thstate = "0";
            _thsj=DateTime.Now;
            _wfh=string.Empty;
            _wfhShTime=DateTime.Now;
            _lx=0.0;
            _jxts = string.Empty;
    	}

    	#region 属性声明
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
		/// 标段编号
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

		/// <summary>
		/// 企业名称
		/// </summary>
		public virtual string Qymc 
		{
		    get 
		    { 
		        return  _qymc;
		    }
			set 
			{
			    _qymc = value;
			}
		}

		/// <summary>
		/// 企业编号
		/// </summary>
		public virtual string Qybh 
		{
		    get 
		    { 
		        return  _qybh;
		    }
			set 
			{
			    _qybh = value;
			}
		}

		/// <summary>
		/// 建设单位
		/// </summary>
		public virtual string Jsdw 
		{
		    get 
		    { 
		        return  _jsdw;
		    }
			set 
			{
			    _jsdw = value;
			}
		}

		/// <summary>
		/// 缴纳金额
		/// </summary>
		public virtual string Jnje 
		{
		    get 
		    { 
		        return  _jnje;
		    }
			set 
			{
			    _jnje = value;
			}
		}

		/// <summary>
		/// 缴纳时间
		/// </summary>
		public virtual DateTime Jnsj 
		{
		    get 
		    { 
		        return  _jnsj;
		    }
			set 
			{
			    _jnsj = value;
			}
		}

		public virtual string BZ 
		{
		    get 
		    { 
		        // BZ reads and writes the field _bACK, so a search by property name will not find
		        // where the field is used.
		        return  _bACK;
		    }
			set 
			{
			    _bACK = value;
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
		/// 保证金交纳状态state 0保函 1现金
		/// </summary>
		public override string State 
		{
		    get 
		    { 
		        // Because State overrides the base property, code holding a DMNBase reference
		        // reads and writes this class's _state through virtual dispatch.
		        return  _state;
		    }
			set 
			{
                _state = value;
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

		public virtual string Bzjbh 
		{
		    get 
		    { 
		        return  _bzjbh;
		    }
			set 
			{
			    _bzjbh = value;
			}
		}

		/// <summary>
		/// 开户行
		/// </summary>
		public virtual string Khh 
		{
		    get 
		    { 
		        return  _khh;
		    }
			set 
			{
			    _khh = value;
			}
		}

		/// <summary>
		/// 基本账号
		/// </summary>
		public virtual string Jbzh 
		{
		    get 
		    { 
		        return  _jbzh;
		    }
			set 
			{
			    _jbzh = value;
			}
		}

		public virtual string Thstate 
		{
		    get 
		    { 
		        return  _thstate;
		    }
			set 
			{
			    _thstate = value;
			}
		}

		public virtual DateTime Thsj 
		{
		    get 
		    { 
		        return  _thsj;
		    }
			set 
			{
			    _thsj = value;
			}
		}

		public virtual string Wfh 
		{
		    get 
		    { 
		        return  _wfh;
		    }
			set 
			{
			    _wfh = value;
			}
		}

		public virtual DateTime WfhShTime 
		{
		    get 
		    { 
		        return  _wfhShTime;
		    }
			set 
			{
			    _wfhShTime = value;
			}
		}

		public virtual double Lx 
		{
		    get 
		    { 
		        return  _lx;
		    }
			set 
			{
			    _lx = value;
			}
		}

		public virtual string Jxts 
		{
		    get 
		    { 
		        return  _jxts;
		    }
			set 
			{
			    _jxts = value;
			}
		}
        #endregion

        #region Equals and GetHashCode implementation

        /// <summary>
        /// Local implementation of Equals based on unique value members
        /// </summary>
        public override bool Equals(object obj) 
        {
            // The reference check returns early when an object is compared with itself.
            if (this == obj) return true;
            // The runtime types must match exactly, so an instance of a class derived from
            // DMNJNBZJ is never equal to a plain DMNJNBZJ here, even with the same id.
            if ((obj == null) || (obj.GetType() != GetType())) return false;
            
            DMNJNBZJ castObj = (DMNJNBZJ)obj; 
            // Only the id is compared; all other fields are ignored.
            return (castObj != null) &&
                (this._id == castObj.Id);
        }

        /// <summary>
        /// Local implementation of GetHashCode based on unique value members
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // 27 ^ 57 is 34, so the result is 34 ^ _id.GetHashCode(). For example, an id hash of 1
            // gives 35. Because only _id feeds it, objects that Equals treats as equal get the
            // same hash.
            int hash = 57; 
            hash = 27 ^ hash ^ this._id.GetHashCode();
            return hash;
        }
        #endregion

        #region IEquatable<DMNJNBZJ> 成员

        /// <summary>
        /// Type-specific Equals
        /// </summary>
        public virtual bool Equals(DMNJNBZJ other)
        {
            // Unlike Equals(object), this overload makes no runtime type check, so a derived
            // instance with the same id counts as equal. A null other falls through to the null
            // test and returns false.
            if (other == this) return true;
            return (other != null) && (this._id == other.Id);
        }

        #endregion
    }
}
