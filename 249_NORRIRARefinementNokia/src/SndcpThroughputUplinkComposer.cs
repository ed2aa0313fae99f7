/*
 * Subscribes to the GPRS and the GPRS/EGPRS data counter messages for the Gprs, Egprs and Gpp
 * producers. Each handler only calls TryDecodeMessage on the arriving message and ignores its
 * result, so this class itself makes no create calls. The base type comes from
 * NORRIRA.InformationElement rather than Refinement.Shared.
 */
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaGprsAndEgprsDataCounters)]
    [ComposerDependency(MessageIdentity.NokiaGprsDataCounters)]
    [ComposerProducerIdentity(ProducerIdentity.Gprs)]
    [ComposerProducerIdentity(ProducerIdentity.Egprs)]
    [ComposerProducerIdentity(ProducerIdentity.Gpp)]
    public class SndcpThroughputUplinkComposer : NORRIRA.InformationElement.SndcpThroughputUplinkComposer
    {
        /// <summary>
        /// Unlike the other composers, no inherited BaseComposerTask is added here, so only these
        /// two receivers make up the task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<NokiaGprsDataCounters>
                (
                   msg => msg.IsMessage(MessageIdentity.NokiaGprsDataCounters),
                   OnNokiaGprsDataCountersMessage
               ),
               ComposerTaskBuilder.Receive<NokiaGprsAndEgprsDataCounters>
                       (
                        msg => msg.IsMessage(MessageIdentity.NokiaGprsAndEgprsDataCounters),
                        OnNokiaGprsAndEgprsDataCountersMessage
          )
               );
        }

        /// <summary>
        /// The fresh instance carries no state beyond what the base constructor sets up.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new SndcpThroughputUplinkComposer();
        }

        /// <summary>
        /// The decode result is ignored, so a message that fails to decode is handled the same as
        /// one that succeeds.
        /// </summary>
        private void OnNokiaGprsDataCountersMessage(NokiaGprsDataCounters msg)
        {
            msg.TryDecodeMessage();
        }

        private void OnNokiaGprsAndEgprsDataCountersMessage(NokiaGprsAndEgprsDataCounters msg)
        {
            msg.TryDecodeMessage();
        }
    }
}
