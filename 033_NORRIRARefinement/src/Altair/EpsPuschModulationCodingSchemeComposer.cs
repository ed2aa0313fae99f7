/*
 * Reports the PUSCH modulation coding scheme from decoded Altair uplink scheduling info messages.
 * The MCS field is narrowed to a byte. Values within 0..31 go to the base class's change-detecting
 * create, and anything else is reported out of context.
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
    /// Produces an EpsPuschModulationCodingScheme information element having the following value(s): 0..31.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Altair)]
    [ComposerDependency(MessageIdentity.AltairUlSchedulingInfo)]
    public class EpsPuschModulationCodingSchemeComposer : NORRIRA.Refinement.Shared.EpsPuschModulationCodingSchemeComposer
    {
        private const byte MinMcs = 0;
        private const byte MaxMcs = 31;

        public EpsPuschModulationCodingSchemeComposer()
        {
        }

        /// <summary>
        /// Adds handling of uplink scheduling info messages next to the base class task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AltairUlSchedulingInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.AltairUlSchedulingInfo),
                    this.OnAltairUlSchedulingInfoMessage),
                this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschModulationCodingSchemeComposer();
        }
      
        private void OnAltairUlSchedulingInfoMessage(AltairUlSchedulingInfoMessage msg)
        {
            // Messages that fail to decode yield nothing at all.
            if (msg.TryDecodeMessage())
            {
                // The cast happens before the range check, so the check applies to the byte value
                // rather than the raw field.
                var value = (byte)msg.Mcs;
                if (value >= MinMcs && value <= MaxMcs)
                {
                    this.CreateIfChanged(msg.UtcTime, value);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
