/*
 * Derives the serving primary UARFCN from either of two decoded HiSilicon TD-SCDMA messages. One
 * is the interlayer cell measurement message and the other is the UE measurement message, and
 * whichever arrives sets the value. Both handlers read the frequency of the first entry in their
 * list and convert it to a Uarfcn. They record it when valid and otherwise mark the parameter out
 * of context at the message's UTC time. Because the two sources feed the same parameter, the most
 * recently handled message determines the current value.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.ServingChannel;

    /// <summary>
    /// Determines the 'serving: primary UARFCN' parameter based on information received from a <see cref="HiSiliconInterlayerTdsCellMeasurementInformation"/> and <see cref="HiSiliconUeTdsUeMeasInfo"/>.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsCellMeasurementInformationId)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsUeMeasInfoId)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingPrimaryUarfcnComposer : Shared.TdscdmaServingPrimaryUarfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice offers three branches: one receive per HiSilicon source, then the inherited
            // SharedComposerTask.
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsCellMeasurementInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsCellMeasurementInformationId), OnHiSiliconInterlayerTdsCellMeasurementInformation),
                ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfoId), OnHiSiliconUeTdsUeMeasInfo),
                SharedComposerTask});
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingPrimaryUarfcnComposer();
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                // This handler gates on the reported cell count ulCellNum, not on the list length,
                // before indexing astCellInfo at zero.
                if (msg.ulCellNum > 0)
                {
                    // The frequency is narrowed to short before validation. Any value above 32767
                    // therefore wraps to a negative number, for example 40000 becomes -25536,
                    // before IsValid judges it.
                    Uarfcn uarfcn = new Uarfcn((short)msg.astCellInfo[0].usFreq);
                    if (uarfcn.IsValid)
                        CreateIfChanged(((Message)msg).UtcTime, uarfcn);
                    else
                        CreateOutOfContext(((Message)msg).UtcTime);
                }
                else
                {
                    // When no cells are reported, the parameter is marked out of context instead
                    // of keeping any earlier frequency.
                    CreateOutOfContext(((Message)msg).UtcTime);
                }
            }
        }

        private void OnHiSiliconInterlayerTdsCellMeasurementInformation(HiSiliconInterlayerTdsCellMeasurementInformation msg)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                // The count check protects the index below. With an empty MeasurementResult list
                // the handler falls through to the out-of-context branch.
                if (0 < msg.TdsCellMeasurementInformation.MeasurementResult.Count)
                {
                    // The first measurement result counts as the serving cell, and its Frequency
                    // gets the same short narrowing as the other handler.
                    Uarfcn uarfcn = new Uarfcn((short)msg.TdsCellMeasurementInformation.MeasurementResult[0].Frequency);
                    if (uarfcn.IsValid)
                        CreateIfChanged(((Message)msg).UtcTime, uarfcn);
                    else
                        CreateOutOfContext(((Message)msg).UtcTime);
                }
                else
                {
                    CreateOutOfContext(((Message)msg).UtcTime);
                }
            }
        }
    }
}
