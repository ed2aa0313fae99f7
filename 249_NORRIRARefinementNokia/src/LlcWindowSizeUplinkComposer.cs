/*
 * Feeds the uplink LLC window size from the LlcKu1 field of Nokia FTD GPRS reports into the base
 * composer. Unlike the other composers here, OnActivate offers no base task, only this one
 * receive.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaFtdGprsReportMsg)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdGprs)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdDtm)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdEgprs)]
    public class LlcWindowSizeUplinkComposer : NORRIRA.InformationElement.LlcWindowSizeUplinkComposer
    {
        public LlcWindowSizeUplinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NokiaFtdGprsReport>((msg) => msg.IsMessage(MessageIdentity.NokiaFtdGprsReportMsg), OnNokiaFtdGprsReportMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new LlcWindowSizeUplinkComposer();
        }
        private void OnNokiaFtdGprsReportMessage(NokiaFtdGprsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // When the field is absent, the value is marked out of context only if
                // ShouldInvalidate returns 0 for LlcKu1. Otherwise the method returns without any
                // base call.
                if (msg.OptionalLlcKu1 == null)
                {
                    if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.LlcKu1, msg.OptionalNokiaFtdDataFailList) == 0)
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                    return;
                }
                // A present value goes to CreateIfChanged with no check on its range.
                base.CreateIfChanged(msg.UtcTime, msg.OptionalLlcKu1.Value);
            }
        }
    }
}
