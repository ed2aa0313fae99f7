/*
 * Reports the serving cell parameter ID from two decoded HiSilicon TD-SCDMA messages, the
 * basic-info message and the UE measurement message. Either one can update the same parameter,
 * with the inherited BaseComposerTask as a third branch. Unlike the sibling composers, neither
 * handler ever calls CreateOutOfContext. Input that is out of range or empty is simply ignored.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Determines the 'serving c-pci' parameter based on information received from a <see cref="HiSiliconUeTdsBasicInfo"/> and <see cref="HiSiliconUeTdsUeMeasInfo"/>.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfoId)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsUeMeasInfoId)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaServingCellParameterIdComposer : Shared.TdscdmaServingCellParameterIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Both receives feed the same CreateIfChanged, so whichever message was handled most
            // recently decides the value.
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfoId), OnHiSiliconUeTdsBasicInfo),
                ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsUeMeasInfoId), OnHiSiliconUeTdsUeMeasInfo),
                BaseComposerTask
            });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaServingCellParameterIdComposer();
        }

        private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                // Only cell IDs from 0 to 127 are accepted. A value such as 128 is dropped
                // silently, with no out-of-context mark.
                if (msg.TdsBasicInfo.CellId <= 127)
                {
                    CreateIfChanged(((Message)msg).UtcTime, (int)msg.TdsBasicInfo.CellId);
                }
            }
        }

        private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg)
        {
            if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
            {
                // An empty cell list is ignored rather than marked out of context. Unlike the
                // midamble composer, there is no null check before Count is read.
                if (msg.astCellInfo.Count >= 1)
                {
                    // The first cell entry is taken as the serving cell. Its usCellId is passed on
                    // with no range check, unlike the 127 limit applied to basic-info.
                    CreateIfChanged(((Message)msg).UtcTime, (int)msg.astCellInfo[0].usCellId);
                }
            }
        }
    }
}
