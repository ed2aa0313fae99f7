/*
 * Turns decoded Altair downlink scheduling part 1 messages into a PDSCH modulation coding scheme
 * element built from the message's two MCS fields. Each field is narrowed to a byte and checked
 * against the inclusive range 0..31. In-range values go to the base class's change-detecting
 * create. A message with neither field in range is reported out of context instead.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Altair;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Altair
{
    /// <summary>
    /// Produces an EpsPdschModulationCodingScheme information element having the following value(s): 0..31.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Altair)]
    [ComposerDependency(MessageIdentity.AltairDlSchedulingPart1)]
    public class EpsPdschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPdschModulationCodingSchemeComposer
    {
        /// <summary>
        /// Inclusive bounds applied separately to each of the two MCS fields.
        /// </summary>
        private const byte MinMcs = 0;
        private const byte MaxMcs = 31;

        protected override IComposerTask OnActivate()
        {
            // Listens for part 1 scheduling messages alongside whatever the base class task
            // handles.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairDlSchedulingPart1Message>(msg => msg.IsMessage(MessageIdentity.AltairDlSchedulingPart1), OnAltairDlSchedulingPart1Message),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschModulationCodingSchemeComposer();
        }

        private void OnAltairDlSchedulingPart1Message(AltairDlSchedulingPart1Message msg)
        {
            // A message that fails to decode produces nothing, not even an out-of-context marker.
            if (msg.TryDecodeMessage())
            {
                var mcs0 = (byte)msg.Mcs0;
                var mcs1 = (byte)msg.Mcs1;
                if (mcs0 <= MaxMcs && mcs0 >= MinMcs)
                {
                    if (mcs1 <= MaxMcs && mcs1 >= MinMcs)
                    {
                        // Both fields are valid, so both values are passed together in one create
                        // call.
                        this.CreateIfChanged(msg.UtcTime, mcs0, mcs1);
                        return;
                    }
                }
                // Reached only when at least one field is out of range, and the valid one is
                // reported alone: Mcs0 40 with Mcs1 12 yields the single value 12.
                if (mcs0 < MinMcs || mcs0 > MaxMcs)
                {
                    if (mcs1 < MinMcs || mcs1 > MaxMcs)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                        return;
                    }

                    this.CreateIfChanged(msg.UtcTime, mcs1);
                }
                else
                {
                    this.CreateIfChanged(msg.UtcTime, mcs0);
                }
            }
        }
    }
}
