/*
 * Derives the LTE serving cell uplink bandwidth from the plain, confirmation and carrier
 * aggregation variants of HiSilicon serving cell information. Each handler decodes its message and
 * forwards the message time and contents to a ProcessContents overload. The static type of the
 * contents selects which overload runs. Both overloads convert the raw uplink bandwidth with
 * BandwidthConverter. A converted value goes to CreateIfChanged, and when conversion gives no
 * value an out-of-context entry is recorded at that time.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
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
    public class EpsServingCellUplinkBandwidthComposer : NORRIRA.Refinement.Shared.EpsServingCellUplinkBandwidthComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Here the inherited BaseComposerTask is the last branch of the choice, after the
            // three HiSilicon receivers.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ServingCellInformationLte>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformation),
                    this.OnHiSiliconLteRrcServingCellInformation),

                ComposerTaskBuilder.Receive<ServingCellInformationLteCa>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationCa),
                    this.OnHiSiliconLteRrcServingCellInformationCa),

                ComposerTaskBuilder.Receive<ServingCellInformationLteConfirmation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteRrcServingCellInformationConfirmation),
                    this.OnHiSiliconLteRrcServingCellInformationConfirmation),

                this.BaseComposerTask);
        }

        /// <summary>
        /// Creates this HiSilicon subclass so a default instance keeps the routes set up in
        /// OnActivate.
        /// </summary>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellUplinkBandwidthComposer();
        }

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
            // If decoding fails, the confirmation is skipped and no out-of-context entry is
            // written for it.
            if (msg.TryDecodeMessage())
            {
                this.ProcessContents(msg.UtcTime, msg.Contents);
            }
        }

        private void OnHiSiliconLteRrcServingCellInformationCa(ServingCellInformationLteCa msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Overload resolution on the static type of msg.Contents decides which ProcessContents
            // below runs.
            this.ProcessContents(msg.UtcTime, msg.Contents);
        }

        private void ProcessContents(DataModel.UtcTime utcTime, IeLteRrcServingCellInformationContents contents)
        {
            // Convert returns a nullable result, and only a present value is treated as a
            // bandwidth.
            var uplinkBw = BandwidthConverter.Convert(contents.UplinkBandwidth);

            if (uplinkBw.HasValue)
            {
                this.CreateIfChanged(utcTime, uplinkBw.Value);
            }
            else
            {
                // An unconvertible bandwidth is still recorded against the message time rather
                // than silently ignored.
                this.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// This overload has the same logic as the one above, but for the carrier aggregation
        /// contents type. A change to one should be mirrored in the other.
        /// </summary>
        private void ProcessContents(DataModel.UtcTime utcTime, IeLteRrcServingCellInformationContentsCa contents)
        {
            var uplinkBw = BandwidthConverter.Convert(contents.UplinkBandwidth);

            if (uplinkBw.HasValue)
            {
                this.CreateIfChanged(utcTime, uplinkBw.Value);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }
    }
}
