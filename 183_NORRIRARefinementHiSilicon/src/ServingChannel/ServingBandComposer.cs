/*
 * Derives the LTE serving band from four HiSilicon messages: the camped cell report and the plain,
 * confirmation and carrier aggregation serving cell information. Every handler decodes first and
 * drops a message that fails. The band number is looked up with Lte.GetBandFromNumber. A found
 * band goes to CreateIfChanged, and a null lookup records an out-of-context entry at the message
 * time. The inherited SharedComposerTask is the last branch of the choice, so the shared routes
 * stay active.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    using ServingCellInformationLte = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcServingCellInformation;
    using ServingCellInformationLteCa = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcServingCellInformationCa;
    using ServingCellInformationLteConfirmation
        = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteRrcServingCellInformationConfirmation;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65429)] // HiSiliconLteRrcServingCellInformationConfirmation
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65493)] // HiSiliconLteRrcServingCellInformationCa
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65430)] // HiSiliconLteRrcServingCellInformation
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)65333)] // HiSiliconUeCampCellInfo
    public class ServingBandComposer : NORRIRA.Refinement.Shared.ServingBandComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] composers =
                    {
                        ComposerTaskBuilder.Receive<HiSiliconUeCampCellInfo>(
                            msg => msg.IsMessage(MessageIdentity.HiSiliconUeCampCellInfo),
                            this.OnHiSiliconUeCampCellInfo),
                        ComposerTaskBuilder.Receive<ServingCellInformationLte>(
                            msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformation),
                            this.OnHiSiliconLteRrcServingCellInformation),
                        ComposerTaskBuilder.Receive<ServingCellInformationLteCa>(
                            msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationCa),
                            this.OnHiSiliconLteRrcServingCellInformationCa),
                        ComposerTaskBuilder.Receive<ServingCellInformationLteConfirmation>(
                            msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation),
                            this.OnHiSiliconLteRrcServingCellInformationConfirmation),
                        this.SharedComposerTask
                    };

            return ComposerTaskBuilder.Choice(composers);
        }

        /// <summary>
        /// Returns this HiSilicon subclass so a default copy keeps these message routes.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ServingBandComposer();
        }

        private void OnHiSiliconUeCampCellInfo(HiSiliconUeCampCellInfo msg)
        {
            // Reports with a CatMode other than 0 are skipped along with undecodable ones, so only
            // CatMode 0 camp reports set the band.
            if (!msg.TryDecodeMessage() || msg.CatMode != 0)
            {
                return;
            }

            // BandInd is used as an LTE band number. A number for which the lookup returns null
            // becomes an out-of-context entry instead of a band.
            Band band = Lte.GetBandFromNumber(msg.BandInd);

            if (band == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
            else
            {
                this.CreateIfChanged(msg.UtcTime, band);
            }
        }

        /// <summary>
        /// A decode failure leaves the band untouched, and no out-of-context entry is made.
        /// </summary>
        private void OnHiSiliconLteRrcServingCellInformation(ServingCellInformationLte msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationConfirmation(ServingCellInformationLteConfirmation msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(ServingCellInformationLteCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The static type of msg.Contents selects which ProcessContents overload runs.
            this.ProcessContents(msg.UtcTime, msg.Contents);
        }

        /// <summary>
        /// Both overloads give the same result for the same band index, though one returns early on
        /// null and the other on success. Keep them in step when changing either.
        /// </summary>
        private void ProcessContents(DataModel.UtcTime utcTime, IeLteRrcServingCellInformationContents contents)
        {
            Band band = Lte.GetBandFromNumber(contents.ServingCellBandIndex);

            if (band == null)
            {
                // Returning here keeps an unknown band index from reaching CreateIfChanged with a
                // null band.
                this.CreateOutOfContext(utcTime);
                return;
            }

            this.CreateIfChanged(utcTime, band);
        }

        private void ProcessContents(DataModel.UtcTime utcTime, IeLteRrcServingCellInformationContentsCa contents)
        {
            Band band = Lte.GetBandFromNumber(contents.ServingCellBandIndex);

            if (band != null)
            {
                this.CreateIfChanged(utcTime, band);
                // Returning after a found band stops the out-of-context entry below from also
                // being written.
                return;
            }

            this.CreateOutOfContext(utcTime);
        }
    }
}
