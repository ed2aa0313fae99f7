/*
 * Turns decoded Qualcomm service-configuration messages into a reverse channel rate value. It
 * marks that value out of context when a status snapshot arrives while the latest CDMA RF mode is
 * EVDO sleep. OnActivate picks a handler by message identity and falls back to the base composer's
 * task. Each handler returns without output when decoding fails.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    public class CdmaRfchRateComposer : NORRIRA.Refinement.Shared.CdmaRfchRateComposer
    {
        /// <summary>
        /// This is the inclusive range 0 to 5 for REV_RATE. Unlike the traffic-type composer, the
        /// value is passed on as read, with no enum conversion.
        /// </summary>
        private const int MinChannelTransmissionRate = 0;
        private const int MaxChannelTransmissionRate = 5;

        public CdmaRfchRateComposer()
        { }

        protected override IComposerTask OnActivate()
        {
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
            return new CdmaRfchRateComposer();
        }

        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // For example, a REV_RATE of 5 reaches CreateIfChanged, while 6 or -1 leads to
                // CreateOutOfContext with the message's UtcTime.
                if (msg.REV_RATE >= MinChannelTransmissionRate && msg.REV_RATE <= MaxChannelTransmissionRate)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.REV_RATE);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // The RF mode check runs only after a successful decode, so an undecodable snapshot
            // never marks the rate out of context, whatever the mode.
            if (msg.TryDecodeMessage())
            {
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaRfMode))
                {
                    // Only EVDO sleep triggers the out-of-context record here. Any other
                    // in-context mode leaves the rate untouched.
                    if (this.LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaEvdoSleep)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
