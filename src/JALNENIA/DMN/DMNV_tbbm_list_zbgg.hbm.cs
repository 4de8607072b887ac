/*
 * Serializable data holder of twelve string values, each kept in its own private field and exposed
 * by a virtual property whose getter and setter pass the value through unchanged, with no checks,
 * trimming or conversion; it derives from NORTAVEL.DMN.DMNBase.
 */
using System;

namespace JALNENIA.DMN 
{
	[Serializable]
	public class DMNV_tbbm_list_zbgg :NORTAVEL.DMN.DMNBase ,System.IEquatable<DMNV_tbbm_list_zbgg>
	{
		#region	fields

		/// <summary>
		/// All twelve fields start as null because the constructor assigns nothing, so reading a
		/// property before it is set gives null rather than an empty string.
		/// </summary>
		private string _ggbh;
		private string _bdbh;
		private string _xmmc;
		private string _zbrmc;
		private string _zzlbzx;
		private string _zxzzdj;
		private string _zzlbfx;
		private string _fxzzdj;
		private string _xmjlzzdj;
		private string _bjbh;
		private string _pzwh;
		private string _gcdd;

		#endregion

		#region	constructors

		public DMNV_tbbm_list_zbgg() 
		{
		}

		#endregion

		#region	public properties
		/// <summary>
		/// Every property is virtual, so a subclass can override any getter or setter; the setters
		/// accept null and strings of any length.
		/// </summary>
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

		public virtual string Zbrmc
		{
			get
			{
				return _zbrmc;
			}
			set
			{
				_zbrmc = value;
			}
		}

		public virtual string Zzlbzx
		{
			get
			{
				return _zzlbzx;
			}
			set
			{
				_zzlbzx = value;
			}
		}

		public virtual string Zxzzdj
		{
			get
			{
				return _zxzzdj;
			}
			set
			{
				_zxzzdj = value;
			}
		}

		public virtual string Zzlbfx
		{
			get
			{
				return _zzlbfx;
			}
			set
			{
				_zzlbfx = value;
			}
		}

		public virtual string Fxzzdj
		{
			get
			{
				return _fxzzdj;
			}
			set
			{
				_fxzzdj = value;
			}
		}

		public virtual string Xmjlzzdj
		{
			get
			{
				return _xmjlzzdj;
			}
			set
			{
				_xmjlzzdj = value;
			}
		}

		public virtual string Bjbh
		{
			get
			{
				return _bjbh;
			}
			set
			{
				_bjbh = value;
			}
		}

		public virtual string Pzwh
		{
			get
			{
				return _pzwh;
			}
			set
			{
				_pzwh = value;
			}
		}

		public virtual string Gcdd
		{
			get
			{
				return _gcdd;
			}
			set
			{
				_gcdd = value;
			}
		}

		#endregion

		#region IEquatable<DMNV_tbbm_list_zbgg> Members

		public bool Equals(DMNV_tbbm_list_zbgg other)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion
	} // End Class DMNV_tbbm_list_zbgg

}
