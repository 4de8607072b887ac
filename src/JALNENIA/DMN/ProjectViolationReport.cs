/*
 * Holds one report of twenty-one string fields, covering project, parties, personnel, a violation
 * summary, three opinion/time pairs and creator details. Each setter enforces a maximum length and
 * throws ArgumentOutOfRangeException when it is exceeded, while still accepting null. Unlike the
 * sibling record classes, equality and hashing read the Id property rather than a field, because
 * the class declares its own private _id. The constructor assigns empty strings to the backing
 * fields directly, so the length checks run only on later property sets.
 */
using System;
using System.Xml.Serialization;

namespace JALNENIA.DMN
{
	[Serializable, XmlInclude(typeof(ProjectViolationReport))]
    public class ProjectViolationReport : NORTAVEL.DMN.DMNBase, IEquatable<ProjectViolationReport>
	{
		#region 构造函数
		/// <summary>
		/// Writing fields here bypasses the setters' length checks; that is harmless because
		/// string.Empty has length 0.
		/// </summary>
		public ProjectViolationReport()
		{
			_xmmc = string.Empty;
			_ggbh = string.Empty;
			_bdbh = string.Empty;
			_jsdw = string.Empty;
			_jsgm = string.Empty;
			_cbdw = string.Empty;
			_qybh = string.Empty;
			_htjk = string.Empty;
			_xmfzr = string.Empty;
			_rybh = string.Empty;
			_zyjb = string.Empty;
			_wfjbqk = string.Empty;
			_shryj = string.Empty;
			_jbr = string.Empty;
			_jbsj = string.Empty;
			_fgzryj = string.Empty;
			_fgsj = string.Empty;
			_zryj = string.Empty;
			_zrsj = string.Empty;
			_cjr = string.Empty;
			_cjsj = string.Empty;
		}
		#endregion
		
		#region 属性
		
		/// <summary>
		/// This private _id hides the inherited _id. Equals and GetHashCode below read the Id
		/// property that DMNBase assigns, not this field.
		/// </summary>
		private string _id;
		/// <summary>
		/// Maximum 100 characters; the same 100 limit applies to ConstructionUnit,
		/// ConstructionScale, ContractorUnit and the three opinion fields.
		/// </summary>
		private string _xmmc;
		public virtual string ProjectName
		{
			get{ return _xmmc; }
			set
			{ 
				// The test is strictly greater-than, so a 100-character name is stored and a
				// 101-character one throws. Length counts UTF-16 code units, so 100 CJK characters
				// also pass.
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for ProjectName", value, value.ToString());
				
				// Reached only after the check passes; a rejected value leaves the previous _xmmc
				// in place.
				_xmmc = value;
			}
		}
		private string _ggbh;
		public virtual string NoticeNumber
		{
			get{ return _ggbh; }
			set
			{ 
				// A 50-character limit, shared by the number, personnel, level, handler, time and
				// creator fields.
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for NoticeNumber", value, value.ToString());
				
				_ggbh = value;
			}
		}
		private string _bdbh;
		public virtual string SectionNumber
		{
			get{ return _bdbh; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for SectionNumber", value, value.ToString());
				
				_bdbh = value;
			}
		}
		private string _jsdw;
		public virtual string ConstructionUnit
		{
			get{ return _jsdw; }
			set
			{ 
				// A null value skips the length test because of the short-circuit &&, and is then
				// stored as null.
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for ConstructionUnit", value, value.ToString());
				
				_jsdw = value;
			}
		}
		private string _jsgm;
		public virtual string ConstructionScale
		{
			get{ return _jsgm; }
			set
			{ 
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for ConstructionScale", value, value.ToString());
				
				_jsgm = value;
			}
		}
		private string _cbdw;
		public virtual string ContractorUnit
		{
			get{ return _cbdw; }
			set
			{ 
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for ContractorUnit", value, value.ToString());
				
				_cbdw = value;
			}
		}
		private string _qybh;
		public virtual string EnterpriseNumber
		{
			get{ return _qybh; }
			set
			{ 
				// The limit is 50; a 51-character enterprise number throws before _qybh changes.
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for EnterpriseNumber", value, value.ToString());
				
				_qybh = value;
			}
		}
		private string _htjk;
		public virtual string ContractTerms
		{
			get{ return _htjk; }
			set
			{ 
				// ContractTerms is capped at 50 like the number fields, even though the other
				// descriptive text fields allow 100.
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for ContractTerms", value, value.ToString());
				
				_htjk = value;
			}
		}
		private string _xmfzr;
		public virtual string ProjectManager
		{
			get{ return _xmfzr; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for ProjectManager", value, value.ToString());
				
				_xmfzr = value;
			}
		}
		private string _rybh;
		public virtual string PersonnelNumber
		{
			get{ return _rybh; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for PersonnelNumber", value, value.ToString());
				
				_rybh = value;
			}
		}
		private string _zyjb;
		public virtual string ProfessionalLevel
		{
			get{ return _zyjb; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for ProfessionalLevel", value, value.ToString());
				
				_zyjb = value;
			}
		}
		private string _wfjbqk;
		public virtual string ViolationSummary
		{
			get{ return _wfjbqk; }
			set
			{ 
				// ViolationSummary is the only field with a 1000-character limit; 1000 is accepted
				// and 1001 throws.
				if (value != null && value.Length > 1000)
					throw new ArgumentOutOfRangeException("Invalid value for ViolationSummary", value, value.ToString());
				
				_wfjbqk = value;
			}
		}
		private string _shryj;
		public virtual string ReviewerOpinion
		{
			get{ return _shryj; }
			set
			{ 
				// Opinion fields allow 100 characters, while the time fields paired with them
				// allow 50.
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for ReviewerOpinion", value, value.ToString());
				
				_shryj = value;
			}
		}
		private string _jbr;
		public virtual string Handler
		{
			get{ return _jbr; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for Handler", value, value.ToString());
				
				_jbr = value;
			}
		}
		private string _jbsj;
		public virtual string HandlingTime
		{
			get{ return _jbsj; }
			set
			{ 
				// The time is kept as text with only a length check; no date parsing or format
				// validation happens here.
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for HandlingTime", value, value.ToString());
				
				_jbsj = value;
			}
		}
		private string _fgzryj;
		public virtual string SupervisorOpinion
		{
			get{ return _fgzryj; }
			set
			{ 
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for SupervisorOpinion", value, value.ToString());
				
				_fgzryj = value;
			}
		}
		private string _fgsj;
		public virtual string SupervisionTime
		{
			get{ return _fgsj; }
			set
			{ 
				// Same 50-character rule as the other time strings; an empty string passes.
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for SupervisionTime", value, value.ToString());
				
				_fgsj = value;
			}
		}
		private string _zryj;
		public virtual string ResponsibleOpinion
		{
			get{ return _zryj; }
			set
			{ 
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for ResponsibleOpinion", value, value.ToString());
				
				_zryj = value;
			}
		}
		private string _zrsj;
		public virtual string ResponsibleTime
		{
			get{ return _zrsj; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for ResponsibleTime", value, value.ToString());
				
				_zrsj = value;
			}
		}
		private string _cjr;
		public virtual string Creator
		{
			get{ return _cjr; }
			set
			{ 
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for Creator", value, value.ToString());
				
				_cjr = value;
			}
		}
		private string _cjsj;
		public virtual string CreationTime
		{
			get{ return _cjsj; }
			set
			{ 
				// CreationTime is a string rather than a DateTime, and the constructor leaves it
				// empty, not set to the current time.
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for CreationTime", value, value.ToString());
				
				_cjsj = value;
			}
		}
		#endregion
		
		#region override methods
        public override bool Equals(object obj)
        {
            // Compares this.Id with castObj.Id, both backed by the base field.
            if (this == obj) return true;
            // Null or any other exact runtime type returns false, including subclasses of this
            // report.
            if ((obj == null) || (obj.GetType() != this.GetType())) return false;
            ProjectViolationReport castObj = (ProjectViolationReport)obj;
            return (castObj != null) 
				&& (this.Id == castObj.Id);
        }
        public override int GetHashCode()
        {
            // If Id is null, GetHashCode throws NullReferenceException.
            int hash = 57;
            // 27 ^ 57 is 34, so the hash is 34 XOR the Id's hash.
            hash = 27 ^ hash ^ this.Id.GetHashCode();
            return hash;
        }
		
        /// <summary>
        /// The typed overload has no runtime-type test, so it compares Id for any non-null
        /// ProjectViolationReport.
        /// </summary>
        public virtual bool Equals(ProjectViolationReport other)
        {
            if (other == this) return true;
			return (other != null) 
				&& (this.Id == other.Id);
        }
		#endregion
	}
}
