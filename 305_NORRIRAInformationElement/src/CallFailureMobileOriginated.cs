/*
 * Event value object with no payload (NotApplicable), so a failed mobile-originated call carries
 * only the time and provider identity that its descriptor restores.
 */
namespace NORRIRA.InformationElement
{
	using System;

	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Implementation of the value object.
	/// </summary>
	public sealed partial class CallFailureMobileOriginated : Event<CallFailureMobileOriginated, NotApplicable>
	{
		#region Public methods

		public override string ToString()
		{
			// Empty because there is no value to print.
			return System.String.Empty;
		}

		#endregion

		#region Protected methods

		protected sealed override InformationElementContract ToContract()
		{
			// CallFailureMobileOriginatedDescriptor.FromContract rebuilds the event from this
			// contract's Time and ProviderInstanceIdentity alone.
			return new NoValueEventContract(this);
		}

		#endregion
	}
}
