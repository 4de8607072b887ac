/*
 * Serializable record of a command id, a table name and a field list, whose equality and hash code
 * depend only on the Id held by DMNBase.
 */
using System;

namespace NORTAVEL.DMN 
{
	[Serializable]
	public class DMNFind_Fields :DMNBase ,System.IEquatable<DMNFind_Fields>
	{
		#region	fields

		private string _commandId;
		private string _tableName;
		private string _fields;

		#endregion

		#region	constructors

		/// <summary>
		/// New instances start with empty CommandId and TableName and with Fields set to "*", not
		/// null.
		/// </summary>
		public DMNFind_Fields() 
		{
			_commandId=string.Empty;
			_tableName=string.Empty;
			_fields= @"*";
		}
		#endregion

		#region	public properties
		public virtual string CommandId
		{
			get
			{
				return _commandId;
			}
			set
			{
				_commandId=value;
			}
		}

		public virtual string TableName
		{
			get
			{
				return _tableName;
			}
			set
			{
				_tableName=value;
			}
		}

		public virtual string Fields
		{
			get
			{
				return _fields;
			}
			set
			{
				_fields=value;
			}
		}

		#endregion

		#region	Object Members
	
		public override bool Equals(object obj)
		{
			if (this == obj) return true;
			// Requires the exact same runtime type, so a subclass instance is never equal here to
			// a base instance, even with the same Id.
			if (obj == null || obj.GetType() != base.GetType()) return false;
			var casted = obj as DMNFind_Fields;			
			if (casted == null) return false;

			return (this._id == casted.Id);
		}

		public override int GetHashCode()
		{
			int hash = 57; 
			// 27 ^ 57 is 34, so the result is 34 XORed with the Id's hash; equal Ids give equal
			// hashes, which keeps this consistent with Equals.
			hash = 27 ^ hash ^ this._id.GetHashCode(); 
			return hash;
		}

		#endregion
		#region IEquatable<DMNFind_Fields> Members

		public virtual bool Equals(DMNFind_Fields other)
		{
			if ((object)other == (object)this) return true;
			if (other == null) return false;
			return (this._id == other.Id);
		}

		#endregion
	} // End Class DMNFind_Fields

}
