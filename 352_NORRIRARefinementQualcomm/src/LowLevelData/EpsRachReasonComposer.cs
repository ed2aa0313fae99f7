/*
 * Reads the RACH reason from Qualcomm LTE MAC RACH trigger logs into EpsRachReasonValue, with that
 * receiver placed ahead of the shared base task. Only decoded packets with a known version are
 * examined. The first subpacket that carries a reason decides the result, and the composer keeps
 * no state between messages.
 */
using Microsoft.Practices.Unity;
using System;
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
    /// Composer for EpsRachReason IE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QCLTE)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
    public class EpsRachReasonComposer : NORRIRA.Refinement.Shared.EpsRachReasonComposer
    {
        /// <summary>
        /// Defines composer behavior.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    // Prioritized order 1 QualcommLteMacRachTrigger
                    ComposerTaskBuilder.Receive<QualcommLteMacRachTrigger>(
                        msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER),
                        OnQualcommLteMacRachTrigger),
                    // Prioritized order 2
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachReasonComposer();
        }

        private void OnQualcommLteMacRachTrigger(QualcommLteMacRachTrigger msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Run on the most recent log version only
                if (msg.qualcommLteMacLogPacket.OptionalKnownVersion != null)
                {
                    foreach (IeQualcommLteMacLogSubpacket sp in msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets)
                    {
                        if (sp.OptionalmacRachReason != null)
                        {
                            // The raw reason is cast straight to EpsRachReasonValue, so the two
                            // numberings must match. A number with no defined member gives
                            // CreateOutOfContext instead of an unnamed enum value.
                            if (Enum.IsDefined(typeof(EpsRachReasonValue), (EpsRachReasonValue)sp.OptionalmacRachReason.RachReason))
                                this.CreateIfChanged(msg.UtcTime, (EpsRachReasonValue)sp.OptionalmacRachReason.RachReason);
                            else
                                base.CreateOutOfContext(msg.UtcTime);
                            // Later subpackets are ignored once a reason has been handled. A
                            // packet with no reason subpacket produces nothing, not even an
                            // out-of-context result.
                            break;
                        }
                    }
                }
            }
        }
    }
}
