/*
 * Call-domain event whose value is a CallReestablishedInformation; the exported CallDomain and
 * CallIndex read straight from that value, and CallReestablishedDescriptor rebuilds the event from
 * the ComplexEventContract that the value's data produces.
 */
namespace NORRIRA.InformationElement
{
	using System;

	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility.Event.CallControl;

	/// <summary>
	/// Implementation of the value object.
	/// </summary>
	public sealed partial class CallReestablished : Event<CallReestablished, CallReestablishedInformation>, ICallDomainEvent
	{
		#region Public methods

		public override string ToString()
		{
			return Value.ToString();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets the call domain.
		/// </summary>
		/// <value>The call domain.</value>
		[ExportedProperty]
		public Nullable<CallDomainValue> CallDomain
		{
			// Nullable, so the call domain may be unknown; the getter passes null through.
			get { return Value.CallDomain; }
		}

		[ExportedProperty]
		public int CallIndex
		{
			get { return Value.CallIndex; }
		}
		#endregion

		#region Protected methods

		protected sealed override InformationElementContract ToContract()
		{
			// Building the contract is left to the value's Data, which is given this event.
			return Value.Data.ToContract(this);
		}

		#endregion
	}
}
