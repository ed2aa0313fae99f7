/*
 * Tracks the Evdo access failure rate as failures over all counted access attempts, expressed in
 * percent. OnActivate routes each of four input identities to its handler. The success and failure
 * handlers bump a counter when IsNotNullAndInContext passes and then recompute through
 * CreateIfChanged. A disconnect, or a radio technology report that is invalid or not Evdo, calls
 * CreateOutOfContext with that element's time instead.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
	[ComposerProducerIdentity(ProducerIdentity.Shared)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.EvDoAccessSuccess)]
	[ComposerDependency(InformationElementIdentity.EvDoAccessFailure)]
	sealed public class EvdoAccessFailureRateComposer : global::NORRIRA.InformationElement.EvdoAccessFailureRateComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ), this.OnEquipmentDisconnect ),
				ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), this.OnRadioTechnology ),
				ComposerTaskBuilder.Receive<EvDoAccessFailure>( ie => ie.IsInformationElement( InformationElementIdentity.EvDoAccessFailure ), this.OnEvDoAccessFailure ),
				ComposerTaskBuilder.Receive<EvDoAccessSuccess>( ie => ie.IsInformationElement( InformationElementIdentity.EvDoAccessSuccess ), this.OnEvDoAccessSuccess )
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoAccessFailureRateComposer();
		}

		private void OnEquipmentDisconnect( EquipmentDisconnect ie )
		{
			this.CreateOutOfContext( ie.UtcTime );
		}

		private void OnRadioTechnology( NORRIRA.InformationElement.RadioTechnology ie )
		{
			// A valid Evdo report does nothing here; any other value, or a report failing
			// IsNotNullAndIsValid, leads to CreateOutOfContext.
			if( !global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo )
			{
				this.CreateOutOfContext( ie.UtcTime );
			}
		}

		/// <summary>
		/// The counters are double so the ratio below divides in floating point without a cast;
		/// neither is reset in this class.
		/// </summary>
		double succeededValue = 0.0;
		double failureValue = 0.0;
		private void OnEvDoAccessFailure( EvDoAccessFailure ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++failureValue;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		private void OnEvDoAccessSuccess( EvDoAccessSuccess ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++succeededValue;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		private void CreateIfChanged( UtcTime utcTime )
		{
			// The sum is at least 1 after either handler's increment; the check only keeps a zero
			// sum from being divided by.
			if( ( succeededValue + failureValue ) > 0 )
			{
				// Scaled by 100 for Unit.Percentage, so 1 failure and 3 successes give 1 / 4 * 100
				// = 25.
				var calculatedValue = ( ( failureValue / ( succeededValue + failureValue ) ) * 100 );
				this.CreateIfChanged( utcTime, new PercentageValue( calculatedValue, Unit.Percentage ) );
			}
		}
	}
}
