/*
 * Sets EpsRachType to contention or contention-free from two Qualcomm LTE sources, a lower-layer
 * random access response and a MAC RACH attempt. Both receivers are placed ahead of the shared
 * base task. Each handler maps its own field to one of the two values. Every decoded message that
 * reaches the mapping yields a value, and neither handler produces an out-of-context result.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Configuration;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Composer for EpsRachType IE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QCLTE)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessResponse)]
    [ComposerDependency(MessageIdentity.QualcommLteMacRachAttempt)]
    public class EpsRachTypeComposer : NORRIRA.Refinement.Shared.EpsRachTypeComposer
    {
        /// <summary>
        /// Defines composer behavior.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    // Prioritized order 1
                    ComposerTaskBuilder.Receive<QualcommLteLlRandomAccessResponse>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessResponse),
                        OnQualcommLteLlRandomAccessResponseMessage),
                    // Prioritized order 2
                    ComposerTaskBuilder.Receive<QualcommLteMacRachAttempt>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteMacRachAttempt),
                        OnQualcommLteMacRachAttempt),
                    // Prioritized order 3
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachTypeComposer();
        }

        private void OnQualcommLteLlRandomAccessResponseMessage(QualcommLteLlRandomAccessResponse msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Only RACH_PROCEDURE_CONTENTION_FREE maps to ContentionFree. Every other procedure
            // type, including any unlisted value, becomes Contention.
            this.CreateIfChanged(msg.UtcTime, msg.RachProcedureType == RachProcedureType.RACH_PROCEDURE_CONTENTION_FREE ? EpsRachTypeValue.ContentionFree : EpsRachTypeValue.Contention);
        }

        private void OnQualcommLteMacRachAttempt(QualcommLteMacRachAttempt msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Run on the most recent log version only
            if (msg.qualcommLteMacLogPacket.OptionalKnownVersion == null)
                return;

            foreach (IeQualcommLteMacLogSubpacket sp in msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets)
            {
                if (sp.OptionalmacRachAttempt != null)
                {
                    // A ContentionProcedure of exactly 1 maps to ContentionFree, and any other
                    // number maps to Contention. Only the first attempt subpacket of the packet is
                    // used. Packets without a known version or without an attempt subpacket
                    // produce nothing.
                    this.CreateIfChanged(msg.UtcTime, sp.OptionalmacRachAttempt.ContentionProcedure == 1 ? EpsRachTypeValue.ContentionFree : EpsRachTypeValue.Contention);
                    break;
                }
            }
        }
    }
}
