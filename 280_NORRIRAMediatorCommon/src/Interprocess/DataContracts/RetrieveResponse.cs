/*
 * Packages the outcome of a byte-array Status as a serializable reply, splitting it into a
 * StatusSummary for code and text and a separate payload field, both filled by Create.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
	/// <summary>
	/// RetrieveResponse data contract object.
	/// </summary>
	[DataContract(Name = "RetrieveResponse", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
	public sealed class RetrieveResponse
	{
		#region Fields 
		[DataMember(Name = "Status", IsRequired = true, Order = 0)]
		private StatusSummary status_;

		/// <summary>
		/// Order 1 serializes the payload after Status, and the Data getter returns this same array
		/// rather than a copy.
		/// </summary>
		[DataMember(Name = "Data", IsRequired = true, Order = 1)]
		private byte[] data_;
		#endregion
		#region Properties 
		internal StatusSummary Status
		{
			get
			{
				return this.status_;
			}
		}

		internal byte[] Data
		{
			get
			{
				return this.data_;
			}
		}
		#endregion
		#region Methods 
		internal static RetrieveResponse Create(
			Status<Byte[]> status)
		{
			RetrieveResponse newDataContract = new RetrieveResponse();

			newDataContract.status_ = StatusSummary.Create(status);
			// Value is stored by reference, so later changes to that array show in Data.
			newDataContract.data_ = status.Value;

			return newDataContract;
		}
		#endregion
		#region Properties 
		#endregion
		#region Methods 
		#endregion
	}
}
