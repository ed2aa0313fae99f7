/*
 * Produces EpsRachResult values from Qualcomm LTE MAC logs. Each RACH attempt message supplies a
 * result, and each decoded RACH trigger message clears the value through CreateOutOfContext. Both
 * receivers sit ahead of the shared base task in the Choice. Attempt handling uses only the first
 * attempt subpacket of a decoded, known-version packet, and no state is kept between messages.
 */
using Microsoft.Practices.Unity;
using System;
using System.Text;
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
    /// Composer for EpsRachResult IE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QCLTE)]
    [ComposerDependency(MessageIdentity.QualcommLteMacRachAttempt)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
    public class EpsRachResultComposer : NORRIRA.Refinement.Shared.EpsRachResultComposer
    {
        /// <summary>
        /// Defines composer behavior.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    // Prioritized order 1 QualcommLteMacRachAttempt
                    ComposerTaskBuilder.Receive<QualcommLteMacRachAttempt>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteMacRachAttempt),
                        OnQualcommLteMacRachAttemptMessage),
                    // Prioritized order 2 QualcommLteMacRachTrigger
                    ComposerTaskBuilder.Receive<QualcommLteMacRachTrigger>(
                        msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER),
                        OnQualcommLteMacRachTrigger),
                    // Prioritized order 3
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachResultComposer();
        }

        private void OnQualcommLteMacRachAttemptMessage(QualcommLteMacRachAttempt msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Run on the most recent log version only
                if (msg.qualcommLteMacLogPacket.OptionalKnownVersion != null)
                {
                    foreach (IeQualcommLteMacLogSubpacket sp in msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets)
                    {
                        if (sp.OptionalmacRachAttempt != null)
                        {
                            // The result starts at zero, and that is also what remains when the
                            // attempt has neither result field. The zero then goes through the
                            // same defined-value check as any other result.
                            byte result = 0;
                            if (sp.OptionalmacRachAttempt.OptionalRachResultV1 != null)
                            {
                                result = (byte)sp.OptionalmacRachAttempt.OptionalRachResultV1;
                                // The V1 result is cast to byte and compared with
                                // RachSuccessTimingUnavailable, and that outcome is reported as
                                // RachSuccess, so the timing detail is dropped. Every other V1
                                // number is used as it is, which relies on it lining up with
                                // EpsRachResultValue.
                                if (result == (byte)NORRIRA.Decoder.Messages.Qualcomm.RachResultV1.RachSuccessTimingUnavailable)
                                    result = (byte)EpsRachResultValue.RachSuccess;
                            }
                            else if (sp.OptionalmacRachAttempt.OptionalRachResultV2 != null)
                            {
                                // V2 is read only when V1 is absent, and its number is used
                                // without any remapping.
                                result = (byte)sp.OptionalmacRachAttempt.OptionalRachResultV2;
                            }
                            // A number with no EpsRachResultValue member is turned into
                            // CreateOutOfContext rather than stored.
                            if (Enum.IsDefined(typeof(EpsRachResultValue), (EpsRachResultValue)result))
                                this.CreateIfChanged(msg.UtcTime, (EpsRachResultValue)result);
                            else
                                base.CreateOutOfContext(msg.UtcTime);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any trigger that decodes clears the result regardless of its subpackets. A result
        /// present after a trigger therefore comes from a later attempt message.
        /// </summary>
        private void OnQualcommLteMacRachTrigger(QualcommLteMacRachTrigger msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
