/*
 * Reports the outcome of a boolean Status as a serializable reply: Create copies its code and text
 * into a StatusSummary and its Value into Result, and the two are serialized in that order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
	/// <summary>
	/// SetPendingReturnResponse data contract object.
	/// </summary>
	[DataContract(Name = "SetPendingReturnResponse", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
	public sealed class SetPendingReturnResponse
	{
		#region Fields 
		[DataMember(Name = "Status", IsRequired = true, Order = 0)]
		private StatusSummary status_;

		[DataMember(Name = "Result", IsRequired = true, Order = 1)]
		private bool result_;
		#endregion
		#region Properties 
		internal StatusSummary Status
		{
			get
			{
				return this.status_;
			}
		}

		internal bool Result
		{
			get
			{
				return this.result_;
			}
		}
		#endregion
		#region Methods 
		internal static SetPendingReturnResponse Create(
			Status<Boolean> status)
		{
			SetPendingReturnResponse newDataContract = new SetPendingReturnResponse();

			newDataContract.status_ = StatusSummary.Create(status);
			// Value is read regardless of Code, so Result is set the same way for every code.
			newDataContract.result_ = status.Value;

			return newDataContract;
		}
		#endregion
		#region Properties 
		#endregion
		#region Methods 
		#endregion
	}
}
