/*
 * Turns the P-TMSI field of Nokia FTD GPRS reports into values for the shared TLLI base class,
 * alongside the base class's own task. A decoded report marks the value out of context when
 * ShouldInvalidate returns 0 for GmmPtmsi. A present P-TMSI then goes to CreateIfChanged, unless
 * it is uint.MaxValue, which is also treated as out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaFtdGprsReportMsg)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdEgprs)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdGprs)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaWcdma)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaWcdmaHsdpa)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaLte)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaFtdDtm)]
    public class LegacyTLLIComposer :Shared.TLLIComposer
    {
        public LegacyTLLIComposer()
        {

        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaFtdGprsReport>((msg) => msg.IsMessage(MessageIdentity.NokiaFtdGprsReportMsg), OnNokiaFtdGprsReport)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new LegacyTLLIComposer();
        }

        private void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both checks run independently, so one report can produce an out-of-context call
                // here and a value call below.
                if (NokiaUtility.ShouldInvalidate(InformationElementIdentity.GmmPtmsi, msg.OptionalNokiaFtdDataFailList) == 0)
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
                if (msg.OptionalGmmPtmsiValue != null)
                {
                    var ptmsi = msg.OptionalGmmPtmsiValue.Value;
                    // uint.MaxValue is handled as no valid P-TMSI rather than passed on as a
                    // value.
                    if (ptmsi != uint.MaxValue)
                    {
                        base.CreateIfChanged(msg.UtcTime, ptmsi);
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
