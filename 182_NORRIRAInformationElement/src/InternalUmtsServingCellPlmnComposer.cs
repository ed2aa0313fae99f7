using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Contributes to composing an <see cref="InternalUmtsServingCellPlmn"/> information element.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.InternalUmtsServingCellPlmn)]
	// Needed to ensure proper sequence of events
	[ComposerDependency(MessageIdentity.InternalUmtsServingCellMeasurementsCompleted)]
	public abstract class InternalUmtsServingCellPlmnComposer : Composer
	{
		/// <summary>
		/// Set by UpdateValues and cleared after sending, so at most one element is sent per
		/// compose cycle, however many inputs changed the codes.
		/// </summary>
		private bool isUpdated;

		/// <summary>
		/// Class constructor. Initializes the instance variables to <see cref="MobileNetworkCode.InvalidValue"/>.
		/// </summary>
		protected InternalUmtsServingCellPlmnComposer()
		{
			// Starting from invalid codes makes the first valid pair count as a change, so it
			// produces an element.
			ServingMobileCountryCode = MobileCountryCode.InvalidValue;
			ServingMobileNetworkCode = MobileNetworkCode.InvalidValue;
		}

		/// <summary>
		/// Invoked after all inputs are processed.
		/// If there have been any change in any of the serving cell PLMN information by <see cref="UpdateValues"/> then create a new
		/// information element.
		/// </summary>
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (isUpdated)
			{
				// The element takes the time of the input passed to the final compose step, not
				// the time of the input that changed the codes.
				Create(producerInput.UtcTime);
				isUpdated = false;
			}
		}

		/// <summary>
		/// Updates the current serving cell PLMN values if any of the supplied values are different from the current values.
		/// </summary>
		/// <param name="mobileCountryCode">The serving cell Mobile Country Code</param>
		/// <param name="mobileNetworkCode">The serving cell Mobile Network Code</param>
		protected void UpdateValues(MobileCountryCode mobileCountryCode, MobileNetworkCode mobileNetworkCode)
		{
			if (ServingMobileCountryCode.Equals(mobileCountryCode) == false)
			{
				ServingMobileCountryCode = mobileCountryCode;
				isUpdated = true;
			}
			// Each code is compared on its own, so a change in either one flags an update.
			if (ServingMobileNetworkCode.Equals(mobileNetworkCode) == false)
			{
				ServingMobileNetworkCode = mobileNetworkCode;
				isUpdated = true;
			}
		}

		/// <summary>
		/// Serving cell Mobile Country Code (GALSAREN)
		/// </summary>
		protected MobileCountryCode ServingMobileCountryCode { get; private set; }

		/// <summary>
		/// Serving cell Mobile Network Code (MNC)
		/// </summary>
		protected MobileNetworkCode ServingMobileNetworkCode { get; private set; }

		/// <summary>
		/// Creates an UMTS Serving Cell PLMN IE.
		/// </summary>
		/// <param name="time">The time of capture</param>
		private void Create(UtcTime time)
		{
			// Both codes must be valid to send a PLMN identity. For example, a valid country code
			// with an invalid network code sends an element without a value.
			if (ServingMobileCountryCode.IsValid && ServingMobileNetworkCode.IsValid)
			{
				var plmnId = new PlmnIdentity(ServingMobileCountryCode, ServingMobileNetworkCode);
				var ie = new InternalUmtsServingCellPlmn(time, ProviderInstanceIdentity, plmnId);
				Send(ie);
			}
			else
			{
				var ie = new InternalUmtsServingCellPlmn(time, ProviderInstanceIdentity);
				Send(ie);
			}
		}
	}
}
