/*
 * Turns six ABM failure response types and the ABM event report into inherited error items, each
 * stamped with the message time. OnActivate offers all seven receivers in a single Choice, and
 * messages that fail to decode are dropped without an item. Four handlers get their cause text
 * from a decoder table lookup. The stop, query-configuration and set-log-configuration failures
 * pass string.Empty instead.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Event;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentityAttribute((ProducerIdentity)ProducerIdentityConstant.OnDevice)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceAbmStartResponseFailure)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceAbmStopResponseFailure)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceSetAbmConfigurationResponseFailure)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceQueryAbmConfigurationResponseFailure)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceSetAbmInformationResponseFailure)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceSetAbmLogConfigurationResponseFailure)]
    [ComposerDependencyAttribute((MessageIdentity)MessageIdConstant.OnDeviceAbmEventReport)]
    public class AvailableBandwidthMeasurementsErrorComposer : NORRIRA.InformationElement.AvailableBandwidthMeasurementsErrorComposer
    {
        /// <summary>
        /// Each receiver checks the message identity as well as the type, so a message of the right
        /// type but another identity is not handled here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceAbmStartResponseFailure>(msg => msg.IsMessage(MessageIdConstant.OnDeviceAbmStartResponseFailure), OnOnDeviceAbmStartResponseFailure),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseFailure>(msg => msg.IsMessage(MessageIdConstant.OnDeviceAbmStopResponseFailure), OnOnDeviceAbmStopResponseFailure),
                ComposerTaskBuilder.Receive<OnDeviceSetAbmConfigurationResponseFailure>(msg => msg.IsMessage(MessageIdConstant.OnDeviceSetAbmConfigurationResponseFailure), OnOnDeviceSetAbmConfigurationResponseFailure),
                ComposerTaskBuilder.Receive<OnDeviceQueryAbmConfigurationResponseFailure>(msg => msg.IsMessage(MessageIdConstant.OnDeviceQueryAbmConfigurationResponseFailure), OnOnDeviceQueryAbmConfigurationResponseFailure),
                ComposerTaskBuilder.Receive<OnDeviceSetAbmInformationResponseFailure>(msg => msg.IsMessage(MessageIdConstant.OnDeviceSetAbmInformationResponseFailure), OnOnDeviceSetAbmInformationResponseFailure),
                ComposerTaskBuilder.Receive<OnDeviceSetAbmLogConfigurationResponseFailure>(msg => msg.IsMessage(MessageIdConstant.OnDeviceSetAbmLogConfigurationResponseFailure), OnOnDeviceSetAbmLogConfigurationResponseFailure),
                ComposerTaskBuilder.Receive<OnDeviceAbmEventReport>(msg => msg.IsMessage(MessageIdConstant.OnDeviceAbmEventReport), OnOnDeviceAbmEventReport));
        }

        /// <summary>
        /// Returns this derived type so new instances keep the on-device receivers.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AvailableBandwidthMeasurementsErrorComposer();
        }

        private void OnOnDeviceAbmStartResponseFailure(OnDeviceAbmStartResponseFailure msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // The start-response table turns msg.ErrorCause into the text passed to Create.
            Create(msg.UtcTime, AbmStartResponseErrorCauseTable.Lookup(msg.ErrorCause));
        }

        private void OnOnDeviceAbmStopResponseFailure(OnDeviceAbmStopResponseFailure msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // No table is consulted for this failure; Create gets the time and string.Empty.
            Create(msg.UtcTime, string.Empty);
        }

        private void OnOnDeviceSetAbmConfigurationResponseFailure(OnDeviceSetAbmConfigurationResponseFailure msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // Set-configuration failures use their own cause table, separate from the
            // start-response table.
            Create(msg.UtcTime, AbmSetAbmConfigurationResponseErrorCauseTable.Lookup(msg.ErrorCause));
        }

        private void OnOnDeviceQueryAbmConfigurationResponseFailure(OnDeviceQueryAbmConfigurationResponseFailure msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // Query-configuration failures, like stop failures, pass string.Empty.
            Create(msg.UtcTime, string.Empty);
        }

        private void OnOnDeviceSetAbmInformationResponseFailure(OnDeviceSetAbmInformationResponseFailure msg)
        {
            // This has the same effect as the early-return form above: an undecodable message
            // creates nothing.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, SetAbmInformationErrorCauseTable.Lookup(msg.ErrorCause));
            }
        }

        private void OnOnDeviceSetAbmLogConfigurationResponseFailure(OnDeviceSetAbmLogConfigurationResponseFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, string.Empty);
            }
        }

        private void OnOnDeviceAbmEventReport(OnDeviceAbmEventReport msg)
        {
            if (!msg.TryDecodeMessage()) return;
            // The event report looks up FailureEvent rather than ErrorCause, in
            // AbmFailureEventsTable, and every decoded event report yields an item whatever its
            // value.
            Create(msg.UtcTime, AbmFailureEventsTable.Lookup(msg.FailureEvent));
        }
    }
}
