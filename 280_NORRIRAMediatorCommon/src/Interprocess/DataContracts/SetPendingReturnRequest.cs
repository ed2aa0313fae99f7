/*
 * Bundles a list of addon identity strings with a lease length in ticks into a serializable
 * request; Create snapshots the identities into an array so the contract holds a fixed list, and
 * the getters expose the stored values read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
	/// <summary>
	/// SetPendingReturnRequest data contract object.
	/// </summary>
	[DataContract(Name = "SetPendingReturnRequest", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
	public sealed class SetPendingReturnRequest
	{
		#region Fields 
		[DataMember(Name = "AddonIdentities", IsRequired = true, Order = 0)]
		private string[] addonIdentities_;

		[DataMember(Name = "LeaseTimeTicks", IsRequired = true, Order = 1)]
		private long leaseTimeTicks_;
		#endregion
		#region Properties 
		internal IEnumerable<string> AddonIdentities
		{
			get
			{
				return this.addonIdentities_;
			}
		}

		internal long LeaseTimeTicks
		{
			get
			{
				return this.leaseTimeTicks_;
			}
		}
		#endregion
		#region Methods 
		internal static SetPendingReturnRequest Create(
			IEnumerable<String> addonIdentities,
			long leaseTimeTicks)
		{
			SetPendingReturnRequest newDataContract = new SetPendingReturnRequest();

			// ToArray enumerates the sequence once and copies it, so later changes to the source
			// do not reach the request; a null sequence throws here.
			newDataContract.addonIdentities_ = addonIdentities.ToArray();
			newDataContract.leaseTimeTicks_ = leaseTimeTicks;

			return newDataContract;
		}
		#endregion
		#region Properties 
		#endregion
		#region Methods 
		#endregion
	}
}
