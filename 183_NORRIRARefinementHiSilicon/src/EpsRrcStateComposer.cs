/*
 * Turns HiSilicon LTE RRC protocol state reports into EPS RRC state values. Three message variants
 * each get their own receive branch and handler beside the shared task: version 1, version 2 and
 * the version 2 confirmation. Every handler decodes its message and passes the UTC time and RRC
 * state to UpdateFromRrcStatus. That method makes the single mapping decision for all three
 * variants.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Eps Rrc State Composer is the Composer for RRC State for HiSilicon
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconLteRrcProtocolStateVersion1 )]
    [ComposerDependency( MessageIdentity.HiSiliconLteRrcProtocolStateVersion2 )]
    [ComposerDependency( MessageIdentity.HiSiliconLteRrcProtocolStateVersion2Confirmation )]
    public class EpsRrcStateComposer : Shared.EpsRrcStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each branch checks the message identity as well as the type, so only the identities
            // named in the ComposerDependency attributes reach their handlers.
            return ComposerTaskBuilder.Choice
            (
                SharedComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteRrcProtocolStateVersion1>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcProtocolStateVersion1), OnHiSiliconLteRrcProtocolStateVersion1),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcProtocolStateVersion2>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2), OnHiSiliconLteRrcProtocolStateVersion2),
                ComposerTaskBuilder.Receive<HiSiliconLteRrcProtocolStateVersion2Confirmation>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcProtocolStateVersion2Confirmation), OnHiSiliconLteRrcProtocolStateVersion2Confirmation)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRrcStateComposer();
        }

        private void OnHiSiliconLteRrcProtocolStateVersion1(HiSiliconLteRrcProtocolStateVersion1 msg)
        {
            // A message that fails to decode is ignored, and neither a value nor an out-of-context
            // entry is created for it.
            if (msg.TryDecodeMessage())
            {
                UpdateFromRrcStatus(msg.UtcTime, msg.RrcProtocolState);
            }
        }

        private void OnHiSiliconLteRrcProtocolStateVersion2(HiSiliconLteRrcProtocolStateVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                UpdateFromRrcStatus(msg.UtcTime, msg.RrcProtocolState);
            }
        }

        private void OnHiSiliconLteRrcProtocolStateVersion2Confirmation(HiSiliconLteRrcProtocolStateVersion2Confirmation msg)
        {
            if (msg.TryDecodeMessage())
            {
                UpdateFromRrcStatus(msg.UtcTime, msg.RrcProtocolState);
            }
        }

        /// <summary>
        /// Update from RRC Status
        /// </summary>
        /// <param name="utcTime">UtcTime object</param>
        /// <param name="rrcStatus">The RRC status</param>
        private void UpdateFromRrcStatus(UtcTime utcTime, RrcStatus rrcStatus)
        {
            // Only two RRC states map to a value. ESTABLISHED becomes Connected and IDLE becomes
            // Idle. Any other status goes to CreateOutOfContext with the same timestamp, so it is
            // still reported at that time rather than skipped.
            switch (rrcStatus)
            {
                case RrcStatus.ESTABLISHED:
                    // The message's own UTC time is passed along, so the result carries the time
                    // from the report and not the time of processing.
                    CreateIfChanged(utcTime, EpsRrcStateValue.Connected);
                    break;
                case RrcStatus.IDLE:
                    CreateIfChanged(utcTime, EpsRrcStateValue.Idle);
                    break;
                default:
                    CreateOutOfContext(utcTime);
                    break;
            }
        }
    }
}
