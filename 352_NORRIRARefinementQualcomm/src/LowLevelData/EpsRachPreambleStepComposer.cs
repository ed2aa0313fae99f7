/*
 * Builds the EpsRachPreambleStep value from Qualcomm LTE MAC RACH logs, with the attempt and
 * trigger receivers placed ahead of the shared base task. A trigger message supplies the
 * configured power ramping step directly. Attempt messages instead derive a step from the power
 * offset difference between two consecutive attempts. The two nullable fields carry the previous
 * attempt's retransmission counter and preamble power offset between calls, so a derived step
 * needs attempts that arrive in sequence. Each handler acts only on the first relevant subpacket
 * of a decoded packet with a known version.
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
    /// Composer for EpsRachPreambleStep IE.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QCLTE)]
    [ComposerDependency(MessageIdentity.QualcommLteMacRachAttempt)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
    public class EpsRachPreambleStepComposer : NORRIRA.Refinement.Shared.EpsRachPreambleStepComposer
    {
        /// <summary>
        /// These hold the retransmission counter and MSG1 power offset of the previous attempt.
        /// Both start null, so the first attempt only seeds them, and a fresh instance from
        /// OnCreateDefault starts with no history.
        /// </summary>
        private byte? m_lastReceivedAttempt = null;
        private short? m_lastReceivedPower = null;
        /// <summary>
        /// Defines composer behavior.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    // Prioritized order 1 QualcommLteMacRachAttempt
                    ComposerTaskBuilder.Receive<QualcommLteMacRachAttempt>(
                        msg => msg.IsMessage(MessageIdentity.QualcommLteMacRachAttempt),
                        OnQualcommLteMacRachAttempt),
                    // Prioritized order 2 QualcommLteMacRachTrigger
                    ComposerTaskBuilder.Receive<QualcommLteMacRachTrigger>(
                        msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER),
                        OnQualcommLteMacRachTrigger),
                    // Prioritized order 3
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachPreambleStepComposer();
        }

        /// <summary>
        /// The first subpacket with a nonzero PowerRampingSetup supplies the step. A zero value is
        /// skipped so that later subpackets are still searched, and nothing is emitted if no
        /// subpacket qualifies.
        /// </summary>
        private void OnQualcommLteMacRachTrigger(QualcommLteMacRachTrigger msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Run on the most recent log version only
                if (msg.qualcommLteMacLogPacket.OptionalKnownVersion != null)
                {
                    foreach (IeQualcommLteMacLogSubpacket sp in msg.qualcommLteMacLogPacket.OptionalKnownVersion.Subpackets)
                    {
                        if (sp.OptionalmacRachConfiguration != null && sp.OptionalmacRachConfiguration.PowerRampingSetup != 0)
                        {
                            this.CreateIfChanged(msg.UtcTime, sp.OptionalmacRachConfiguration.PowerRampingSetup);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For example, an attempt with counter 1 and offset 10 is stored, and the next attempt
        /// with counter 2 and offset 14 yields a step of 4. If the counter does not rise by exactly
        /// one, nothing is emitted, but the stored values are still replaced from the new attempt.
        /// </summary>
        private void OnQualcommLteMacRachAttempt(QualcommLteMacRachAttempt msg)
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
                            if (sp.OptionalmacRachAttempt.OptionalMSG1 != null)
                            {
                                if (m_lastReceivedAttempt != null && m_lastReceivedPower != null)
                                {
                                    if (sp.OptionalmacRachAttempt.RetxCounter == (m_lastReceivedAttempt.Value + 1))
                                    {
                                        this.CreateIfChanged(msg.UtcTime, (byte)(sp.OptionalmacRachAttempt.OptionalMSG1.RachMsg1PreamblePowerOffset - m_lastReceivedPower.Value));
                                    }
                                }
                                // Power is stored only when MSG1 is present, while the counter
                                // below is stored for every attempt. An attempt without MSG1
                                // therefore advances the counter but keeps the older power.
                                m_lastReceivedPower = sp.OptionalmacRachAttempt.OptionalMSG1.RachMsg1PreamblePowerOffset;
                            }
                            m_lastReceivedAttempt = sp.OptionalmacRachAttempt.RetxCounter;
                            // Only the first attempt subpacket in a packet is used, and the rest
                            // are not examined.
                            break;
                        }
                    }
                }
            }
        }
    }
}
