/*
 * Reports how PDCCH OFDM symbol lengths are distributed, using LG layer-1 CFI information. Each
 * decoded message yields either a list of four shares, one per symbol length from 1 to 4, or an
 * out-of-context output when the message is not marked valid. The shared composer task runs beside
 * this receiver.
 */
namespace NORRIRA.Refinement.LG
{
    using Business;
    using DataModel;
    using Decoder.Messages.LG;
    using IdentityRepository;
    using System.Collections.Generic;

    using Composer;
    using Refinement.Utility;
    using Domain.Refinement;

    [ComposerProducerIdentity(ProducerIdentity.LG_LTE_eNodeB_Adapter)]
    [ComposerDependency(MessageIdentity.LgLteL1CfiInformation)]
    public class EpsPdcchOfdmSymbolUsageComposer : Shared.EpsPdcchOfdmSymbolUsageComposer
    {        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(Receive<LGLteL1CfiInformation>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.LgLteL1CfiInformation), OnLGLteL1CfiInformationMessage),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchOfdmSymbolUsageComposer();
        }
                
        private void OnLGLteL1CfiInformationMessage(LGLteL1CfiInformation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Any Validity other than 1 marks the measure out of context at the message time and
            // skips the share computation.
            if (msg.Validity != 1)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            // Each entry is a length's count divided by TotalCount, with no factor of 100. For
            // example, 10 of 40 symbols with length 1 gives 0.25 as the first entry. The list
            // order matches symbol lengths 1 to 4.
            Create(msg.UtcTime,
                new List<PercentageValue>
                {
                    new PercentageValue((double)msg.NumberOfOfdmSymbolsLength1 / msg.TotalCount, Unit.Percent),
                    new PercentageValue((double)msg.NumberOfOfdmSymbolsLength2 / msg.TotalCount, Unit.Percent),
                    new PercentageValue((double)msg.NumberOfOfdmSymbolsLength3 / msg.TotalCount, Unit.Percent),
                    new PercentageValue((double)msg.NumberOfOfdmSymbolsLength4 / msg.TotalCount, Unit.Percent)
                });
        }
    }
}
