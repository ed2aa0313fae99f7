/*
 * Feeds the shared TD-SCDMA serving UARFCN composer from two HiSilicon messages alongside the
 * inherited shared task, all offered as one choice. The basic-info handler takes the cell UARFCN
 * directly from the report. The measurement handler picks between the first listed cell's
 * frequency and a second-frequency field depending on the camp flag. Both handlers emit the UARFCN
 * only when it is valid and changed, mark it out of context when it is invalid, and ignore
 * messages that fail to decode.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfo)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsUeMeasInfo)]
    public class TdscdmaServingCurrentUarfcnComposer : Shared.TdscdmaServingCurrentUarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfo), OnHiSiliconUeTdsBasicInfo),
                ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfo), OnHiSiliconUeTdsUeMeasInfo),
                SharedComposerTask,
            });
        }
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaServingCurrentUarfcnComposer();
        }

        private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only values below short.MaxValue reach the cast to short; a CellUarfcn of 10054
                // goes on to the validity check, while 40000 marks the UARFCN out of context
                // before any Uarfcn is built.
                if (msg.TdsBasicInfo.CellUarfcn < short.MaxValue)
                {
                    Uarfcn bcchUarfcn = new Uarfcn((short)msg.TdsBasicInfo.CellUarfcn);
                    // The Uarfcn type decides validity itself, so an in-range number can still be
                    // rejected here and mark the UARFCN out of context.
                    if (bcchUarfcn.IsValid)
                    {
                        CreateIfChanged(msg.UtcTime, bcchUarfcn);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            // A report with ulIfCampOnPrima nonzero and ulCellNum zero is skipped entirely, so
            // astCellInfo[0] is read only when at least one cell is reported.
            if (msg.TryDecodeMessage() && (msg.ulIfCampOnPrima == 0 || msg.ulCellNum > 0))
            { 
                // Nonzero ulIfCampOnPrima takes the first cell's usFreq, zero takes usSecondFreq;
                // both are cast to short without the range check used for the basic-info message.
                Uarfcn imUarfcn =  msg.ulIfCampOnPrima != 0 ?
                                  new Uarfcn((short)msg.astCellInfo[0].usFreq) :
                                  new Uarfcn((short)msg.usSecondFreq);

                if (imUarfcn.IsValid)
                {
                    CreateIfChanged(msg.UtcTime, imUarfcn);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
