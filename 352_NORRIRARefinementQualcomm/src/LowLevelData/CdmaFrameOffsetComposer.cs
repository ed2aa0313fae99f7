/*
 * Collects the CDMA frame offset from seven kinds of decoded Qualcomm traffic and power-control
 * messages. It reports either the offset or, when the offset is above 15, an out-of-context
 * marker. A status snapshot also produces the marker while the latest RF mode is CDMA sleep or
 * EVDO sleep. OnActivate routes each message by identity to its handler and leaves the rest to the
 * base task. Every handler returns quietly on a decode failure, and three of them also skip
 * messages whose service option is 65535.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommFdchFrameInformation)]
    [ComposerDependency(MessageIdentity.QualcommRdchFrameInformation)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl)]
    [ComposerDependency(MessageIdentity.QualcommFastForwardPowerControlStatistics)]
    [ComposerDependency(MessageIdentity.QualcommReversePowerControlStatistics)]
    [ComposerDependency(MessageIdentity.Messsage26924)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoTrafficChannelAssignment)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]

    public class CdmaFrameOffsetComposer : NORRIRA.Refinement.Shared.CdmaFrameOffsetComposer
    {
        /// <summary>
        /// Only the upper end is checked, and it is inclusive, so any offset up to 15 is reported.
        /// Because the constant is a double, each offset field is compared in double arithmetic.
        /// </summary>
        private const double MaxValueFrameOffset = 15d;
        public CdmaFrameOffsetComposer()
        { }

        /// <summary>
        /// There are eight Receive branches, one per dependency attribute. The obsolete
        /// reverse-power-control message is matched under the Messsage26924 identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                  ComposerTaskBuilder.Receive<Qualcomm1xEvdoTrafficChannelAssignment>
                                      (msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoTrafficChannelAssignment), OnQualcomm1xEvdoTrafficChannelAssignment),
                                  ComposerTaskBuilder.Receive<QualcommFastForwardPowerControl>
                                      (msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_QualcommFastForwardPowerControl), OnQualcommFastForwardPowerControl),
                                  ComposerTaskBuilder.Receive<QualcommFastForwardPowerControlStatistics>
                                      (msg => msg.IsMessage(MessageIdentity.QualcommFastForwardPowerControlStatistics), OnQualcommFastForwardPowerControlStatistics),
                                  ComposerTaskBuilder.Receive<QualcommReversePowerControlStatistics>
                                      (msg => msg.IsMessage(MessageIdentity.QualcommReversePowerControlStatistics), OnQualcommReversePowerControlStatistics),
                                  ComposerTaskBuilder.Receive<QualcommReversePowerControlObsolete>
                                      (msg => msg.IsMessage(MessageIdentity.Messsage26924), OnQualcommReversePowerControlObsolete),
                                  ComposerTaskBuilder.Receive<QualcommFdchFrameInformation>
                                      (msg => msg.IsMessage(MessageIdentity.QualcommFdchFrameInformation), OnQualcommFdchFrameInformation),
                                  ComposerTaskBuilder.Receive<QualcommRdchFrameInformation>
                                      (msg => msg.IsMessage(MessageIdentity.QualcommRdchFrameInformation), OnQualcommRdchFrameInformation),
                                  ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>
                                      (msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), OnQualcommStatusSnapshotResponse),
                                  this.BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaFrameOffsetComposer();
        }

        /// <summary>
        /// This handler calls Create rather than the CreateIfChanged used by the rate and
        /// traffic-type composers. The same call is used in every offset handler below.
        /// </summary>
        private void OnQualcomm1xEvdoTrafficChannelAssignment(Qualcomm1xEvdoTrafficChannelAssignment msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // For example, a FrameOffset of 15 is created as 15, while 16 yields
            // CreateOutOfContext at the message's UtcTime.
            if (msg.FrameOffset <= MaxValueFrameOffset)
            {
                this.Create(msg.UtcTime, msg.FrameOffset);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommFastForwardPowerControl(QualcommFastForwardPowerControl msg)
        {
            // A SERVICE_OPTION of 65535 drops the message before the offset is read, so it
            // produces neither a value nor an out-of-context record.
            if (msg.TryDecodeMessage() && msg.SERVICE_OPTION != 65535)
            {
                if (msg.FRAME_OFFSET <= MaxValueFrameOffset)
                {
                    this.Create(msg.UtcTime, msg.FRAME_OFFSET);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommFastForwardPowerControlStatistics(QualcommFastForwardPowerControlStatistics msg)
        {
            // This applies the same 65535 filter as the fast forward power control handler, using
            // this message type's ServiceOption field.
            if (msg.TryDecodeMessage() && msg.ServiceOption != 65535)
            {
                if (msg.FrameOffset <= MaxValueFrameOffset)
                {
                    this.Create(msg.UtcTime, msg.FrameOffset);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommReversePowerControlStatistics(QualcommReversePowerControlStatistics msg)
        {
            // The reverse statistics apply the same 65535 service-option filter before the offset
            // range check.
            if (msg.TryDecodeMessage() && msg.ServiceOption != 65535)
            {
                if (msg.FrameOffset <= MaxValueFrameOffset)
                {
                    this.Create(msg.UtcTime, msg.FrameOffset);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommReversePowerControlObsolete(QualcommReversePowerControlObsolete msg)
        {
            // Unlike the other three power-control handlers, this one has no service-option
            // filter, only the decode and offset checks.
            if (msg.TryDecodeMessage())
            {
                if (msg.FRAME_OFFSET <= MaxValueFrameOffset)
                {
                    this.Create(msg.UtcTime, msg.FRAME_OFFSET);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommFdchFrameInformation(QualcommFdchFrameInformation msg)
        {
            // The forward and reverse frame-information handlers follow the same decode-then-range
            // pattern without a service-option filter.
            if (msg.TryDecodeMessage())
            {
                if (msg.FrameOffset <= MaxValueFrameOffset)
                {
                    this.Create(msg.UtcTime, msg.FrameOffset);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommRdchFrameInformation(QualcommRdchFrameInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.FrameOffset <= MaxValueFrameOffset)
                {
                    this.Create(msg.UtcTime, msg.FrameOffset);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The snapshot carries no offset of its own. It acts only through the inherited
                // LatestCdmaRfMode and is ignored when that mode is null or out of context.
                if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaRfMode))
                {
                    // Both CDMA sleep and EVDO sleep mark the offset out of context here, whereas
                    // the rate and traffic-type composers react to EVDO sleep only.
                    if (this.LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaEvdoSleep
                    ||  this.LatestCdmaRfMode.Value == CdmaRfModeValue.CdmaSleep)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
