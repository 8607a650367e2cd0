/*
 * Serializable data-contract enum for three statement kinds: insert, update and delete.
 */
using System.Runtime.Serialization;

namespace ObvaNo.Framework.WcfUtil
{
	[DataContract]
	public enum ConstraintStatementType
	{
		[EnumMember]
		Insert,
		[EnumMember]
		Update,
		[EnumMember]
		Delete
	}
}
