/*
 * Tracks the LTE serving cell's RRC cell identity from the plain, confirmation and carrier
 * aggregation variants of HiSilicon serving cell information. Each Receive branch pairs an
 * identity predicate with a handler, and all of them are combined with the inherited
 * BaseComposerTask into one choice. Every handler first decodes its message and then rejects a
 * cell identity of 0 or uint.MaxValue. Otherwise it passes the identity, the downlink EARFCN and
 * the physical cell identity to UpdateValue.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    using RrcCellIdentity = NORRIRA.Business.RrcCellIdentity;
    using ServingCellInformationLte = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcServingCellInformation;
    using ServingCellInformationLteCa = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcServingCellInformationCa;
    using ServingCellInformationLteConfirmation
        = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcServingCellInformationConfirmation;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65429)] // HiSiliconLteRrcServingCellInformationConfirmation
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65493)] // HiSiliconLteRrcServingCellInformationCa
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65430)] // HiSiliconLteRrcServingCellInformation
    public class EpsServingCellRrcCellIdentityComposer : NORRIRA.Refinement.Shared.EpsServingCellRrcCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The inherited base task is kept in the array so its routes stay part of the choice
            // next to the HiSilicon receivers.
            var composers = new[]
                            {
                                base.BaseComposerTask,
                                ComposerTaskBuilder.Receive<ServingCellInformationLte>(
                                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformation),
                                    this.OnRrcServingCellInformation),
                                ComposerTaskBuilder.Receive<ServingCellInformationLteCa>(
                                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationCa),
                                    this.OnHiSiliconLteRrcServingCellInformationCa),
                                ComposerTaskBuilder.Receive<ServingCellInformationLteConfirmation>(
                                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation),
                                    this.OnRrcServingCellInformationConfirmation)
                            };

            return ComposerTaskBuilder.Choice(composers);
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass rather than the shared base, so a
        /// default copy keeps the overridden OnActivate routes.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRrcCellIdentityComposer();
        }

        private void OnRrcServingCellInformation(ServingCellInformationLte msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.ProcessContents(msg.Contents);
        }

        private void OnRrcServingCellInformationConfirmation(ServingCellInformationLteConfirmation msg)
        {
            // This is the same outcome as the plain handler, written as a positive check: an
            // undecodable confirmation is ignored.
            if (msg.TryDecodeMessage())
            {
                ProcessContents(msg.Contents);
            }
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(ServingCellInformationLteCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // ProcessContents takes only the IeLteRrcServingCellInformationContents type, so this
            // handler repeats the same filter and update on the CA contents itself.
            var cellGlobalIdentity = msg.Contents.CellGlobalIdentity;

            // Both 0 and uint.MaxValue are treated as no usable identity, so the handler returns
            // without updating anything.
            if (cellGlobalIdentity == 0 || cellGlobalIdentity == uint.MaxValue)
            {
                return;
            }

            this.UpdateValue(new RrcCellIdentity((int)cellGlobalIdentity),
                             msg.Contents.DownlinkEarfcn,
                             (int)msg.Contents.PhysicalCellIdentity);
        }

        private void ProcessContents(IeLteRrcServingCellInformationContents contents)
        {
            var cellId = contents.CellGlobalIdentity;

            if (cellId == 0 || cellId == uint.MaxValue)
            {
                return;
            }

            // The unsigned cell identity and PCI are cast to int to fit RrcCellIdentity and
            // UpdateValue, while the EARFCN is passed as it is.
            this.UpdateValue(new RrcCellIdentity((int)cellId), contents.DownlinkEarfcn, (int)contents.PhysicalCellIdentity);
        }
    }
}
