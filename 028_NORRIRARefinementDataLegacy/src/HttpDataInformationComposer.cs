/*
 * Emits the HTTP mean download data rate of a session that has started and reached service access.
 * KpiStartReport of type Session resets state and sets the start flag. ServiceAccessReport then
 * sets the access flag, but only after a start. Either session end report converts its app mean
 * downlink throughput, read in kilobytes per second, into a result. A decoded KPI end report
 * clears both flags.
 */
using System.Text;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerDependency( MessageIdentity.SessionInformationReport )]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency( MessageIdentity.KpiStartReport )]
    [ComposerDependency( MessageIdentity.KpiEndReport )]
    [ComposerDependency( MessageIdentity.ServiceAccessReport )]
    [ComposerDependency( MessageIdentity.SessionEndReport )]
    [ComposerDependency( MessageIdentity.SessionEndReport2 )]

    public class HttpDataInformationComposer : NORRIRA.InformationElement.HttpDataInformationComposer
    {
        private bool serviceStartHasOccured = false;
        private bool serviceAccessHasOccured = false;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<KpiStartReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.KpiStartReport ); },
                    OnKpiStartReport ),

                ComposerTaskBuilder.Receive<KpiEndReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.KpiEndReport ); },
                    OnKpiEndReport ),

                ComposerTaskBuilder.Receive<ServiceAccessReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.ServiceAccessReport ); },
                    OnServiceAccessReport ),

                ComposerTaskBuilder.Receive<SessionEndReport>(
                    delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.SessionEndReport ); },
                    OnSessionEndReport ),

                ComposerTaskBuilder.Receive<SessionEndReport2>(
                   delegate( IIdentifiable msg ) { return msg.IsMessage( MessageIdentity.SessionEndReport2 ); },
                   OnSessionEndReport2 ) );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HttpDataInformationComposer();
        }

        /// <summary>
        /// Only the Session KPI type opens a session. Other types leave the flags as they are.
        /// </summary>
        private void OnKpiStartReport( KpiStartReport msg )
        {
            if( msg.TryDecodeMessage() && msg.OptionalkpiType != null )
            {
                if( msg.OptionalkpiType.KpiType == NORRIRA.Decoder.Messages.SharedUtility.KpiType.Session )
                {
                    ResetState();
                    serviceStartHasOccured = true;
                }
            }
        }

        /// <summary>
        /// The message is not decoded; its arrival alone counts, and it is ignored before a session
        /// start.
        /// </summary>
        private void OnServiceAccessReport( ServiceAccessReport msg )
        {
            if( serviceStartHasOccured )
            {
                serviceAccessHasOccured = true;
            }
        }

        private void OnKpiEndReport( KpiEndReport msg )
        {
            if( msg.TryDecodeMessage() )
            {
                ResetState();
            }
        }

        /// <summary>
        /// Emission needs service access in the current session. The flags are not cleared here, so
        /// each later session end report in the same session emits again.
        /// </summary>
        private void OnSessionEndReport( SessionEndReport msg )
        {
            if( serviceAccessHasOccured && msg.TryDecodeMessage() )
            {
                if( msg.OptionalappMeanThroughputDl != null )
                {
                    // An AppMeanThroughputDl of 250 becomes 250 KB/s. It is placed in the first
                    // slot and emitted as both the method-A and the general rate.
                    Throughput mean = new Throughput( msg.OptionalappMeanThroughputDl.AppMeanThroughputDl, NORRIRA.DataModel.Unit.KBytePerSecond );
                    CreateHttpMeanDataRateMethodA( msg.UtcTime, new MultiMethodThroughputValue( mean, Throughput.InvalidValue, 0, false ) );
                    CreateHttpMeanDataRate( msg.UtcTime, new MultiMethodThroughputValue( mean, Throughput.InvalidValue, 0, false ) );
                }
            }
        }

        private void OnSessionEndReport2( SessionEndReport2 msg )
        {
            if( serviceAccessHasOccured && msg.TryDecodeMessage() && msg.OptionalappMeanThroughputDl != null )
            {
                Throughput mean = new Throughput( msg.OptionalappMeanThroughputDl.AppMeanThroughputDl, NORRIRA.DataModel.Unit.KBytePerSecond );
                // This report fills the second slot, leaving the first invalid, and creates only
                // the general rate.
                CreateHttpMeanDataRate( msg.UtcTime, new MultiMethodThroughputValue( Throughput.InvalidValue, mean, 0, false ) );
            }
        }

        /// <summary>
        /// Called on each Session KPI start and each decodable KPI end report.
        /// </summary>
        private void ResetState()
        {
            serviceStartHasOccured = false;
            serviceAccessHasOccured = false;
        }
    }
}
