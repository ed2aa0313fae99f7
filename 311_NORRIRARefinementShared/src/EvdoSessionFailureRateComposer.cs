/*
 * Computes the Evdo session failure rate as a percentage of failed sessions among all counted
 * sessions. OnActivate builds a Choice of four Receive tasks keyed by identity. The session
 * success and failure handlers count an element only when IsNotNullAndInContext accepts it, then
 * call CreateIfChanged. Disconnects, and technology reports other than a valid Evdo value, go to
 * CreateOutOfContext with the element's time.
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
	[ComposerDependency(InformationElementIdentity.EvDoSessionSuccess)]
	[ComposerDependency(InformationElementIdentity.EvDoSessionFailure)]
	sealed public class EvdoSessionFailureRateComposer : global::NORRIRA.InformationElement.EvdoSessionFailureRateComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ), this.OnEquipmentDisconnect ),
				ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>( ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ), this.OnRadioTechnology ),
				ComposerTaskBuilder.Receive<EvDoSessionFailure>( ie => ie.IsInformationElement( InformationElementIdentity.EvDoSessionFailure ), this.OnEvDoSessionFailure ),
				ComposerTaskBuilder.Receive<EvDoSessionSuccess>( ie => ie.IsInformationElement( InformationElementIdentity.EvDoSessionSuccess ), this.OnEvDoSessionSuccess )
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoSessionFailureRateComposer();
		}

		private void OnEquipmentDisconnect( EquipmentDisconnect ie )
		{
			this.CreateOutOfContext( ie.UtcTime );
		}

		private void OnRadioTechnology( NORRIRA.InformationElement.RadioTechnology ie )
		{
			// Only a valid report whose value is Evdo avoids CreateOutOfContext; an invalid report
			// or any other technology triggers it at that report's time.
			if( !global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo )
			{
				this.CreateOutOfContext( ie.UtcTime );
			}
		}

		/// <summary>
		/// These tallies are kept as double so the rate needs no cast, and they keep accumulating
		/// because this class never resets them.
		/// </summary>
		double succeededValue = 0.0;
		double failureValue = 0.0;
		private void OnEvDoSessionFailure( EvDoSessionFailure ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++failureValue;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		private void OnEvDoSessionSuccess( EvDoSessionSuccess ie )
		{
			if( this.IsNotNullAndInContext( ie ) )
			{
				++succeededValue;
				this.CreateIfChanged( ie.UtcTime );
			}
		}

		/// <summary>
		/// Called after each accepted session event to republish the rate using the current
		/// tallies.
		/// </summary>
		private void CreateIfChanged( UtcTime utcTime )
		{
			// After an increment the sum is at least 1; this guard keeps a zero sum out of the
			// division.
			if( ( succeededValue + failureValue ) > 0 )
			{
				// One failure among four successes gives 1 / 5 * 100 = 20, published as a
				// Unit.Percentage value.
				var calculatedValue = ( ( failureValue / ( succeededValue + failureValue ) ) * 100 );
				this.CreateIfChanged( utcTime, new PercentageValue( calculatedValue, Unit.Percentage ) );
			}
		}
	}
}
