/*
 * Turns decoded Qualcomm service-configuration messages into traffic-channel-table values. It also
 * marks the value out of context when a status snapshot arrives while the latest CDMA RF mode is
 * EVDO sleep. OnActivate routes each message to a handler by its identity and leaves every other
 * message to the base composer's task. Both handlers do nothing when the message fails to decode.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class CdmaRFchTrafficTypeComposer : NORRIRA.Refinement.Shared.CdmaRFchTrafficTypeComposer
    {
        /// <summary>
        /// These are inclusive bounds for REV_TRAFFIC. Only values from 0 to 2 are cast to
        /// TrafficChannelTable; anything else is reported out of context.
        /// </summary>
        private const int MinValueTypeTrafficType = 0;
        private const int MaxValueTypeTraficType = 2;

        public CdmaRFchTrafficTypeComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Choice offers the two Receive branches alongside BaseComposerTask, so messages that
            // these filters do not match are still handled by the inherited task.
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<QualcommServiceConfiguration>(
                                msg => msg.IsMessage(MessageIdentity.QualcommServiceConfiguration),
                                OnQualcommServiceConfiguration),
                        ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                               msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                               OnQualcommStatusSnapshotResponse),
                   this.BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRFchTrafficTypeComposer();
        }

        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The range test runs before the cast, so a REV_TRAFFIC of 3 never becomes an enum
                // value. It produces CreateOutOfContext at the message's UtcTime instead.
                if (msg.REV_TRAFFIC >= MinValueTypeTrafficType && msg.REV_TRAFFIC <= MaxValueTypeTraficType)
                {
                    this.CreateIfChanged(msg.UtcTime, (TrafficChannelTable)msg.REV_TRAFFIC);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // LatestCdmaRfMode is inherited and never assigned in this class. When it is null or
            // out of context, the snapshot is ignored.
            if (msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaRfMode))
            {
                if (this.LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaEvdoSleep)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
