/*
 * Carries a single integer index across the process boundary as a serializable request; instances
 * come only from Create or from deserialization, because the field has no setter.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
	/// <summary>
	/// RetrieveRequest data contract object.
	/// </summary>
	[DataContract(Name = "RetrieveRequest", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
	public sealed class RetrieveRequest
	{
		#region Fields 
		/// <summary>
		/// IsRequired makes deserialization fail when Index is absent, and Order 0 places it first
		/// on the wire.
		/// </summary>
		[DataMember(Name = "Index", IsRequired = true, Order = 0)]
		private int index_;
		#endregion
		#region Properties 
		internal int Index
		{
			get
			{
				return this.index_;
			}
		}
		#endregion
		#region Methods 
		internal static RetrieveRequest Create(
			int index)
		{
			RetrieveRequest newDataContract = new RetrieveRequest();

			newDataContract.index_ = index;

			return newDataContract;
		}
		#endregion
		#region Properties 
		#endregion
		#region Methods 
		#endregion
	}
}
