/*
 * Maps the antenna correlation reported in HiSilicon LTE antenna correlation messages onto the
 * EpsAntennaCorrelationValue enumeration for the shared antenna correlation composer. OnActivate
 * offers a receiver for that message alongside the inherited SharedComposerTask. Each successfully
 * decoded message yields one Create call with its time and the converted value.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Represents a composer for creation of <see cref="NORRIRA.Business.EpsAntennaCorrelationValue"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAntennaCorrelationInformation)]
    public class EpsAntennaCorrelationComposer : NORRIRA.Refinement.Shared.EpsAntennaCorrelationComposer
    {

        /// <summary>
        /// Puts the message receiver and the inherited SharedComposerTask into one array for
        /// ComposerTaskBuilder.Choice.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[]
            {
            ComposerTaskBuilder.Receive<HiSiliconLteAntennaCorrelationInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconLteAntennaCorrelationInformation), OnHiSiliconLteAntennaCorrelationInformation),
            SharedComposerTask
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// Returns this HiSilicon subclass so that default instances keep the specific receiver.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsAntennaCorrelationComposer();
        }

        private void OnHiSiliconLteAntennaCorrelationInformation(HiSiliconLteAntennaCorrelationInformation msg)
        {
            // A message that fails to decode is dropped without creating anything.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, ConvertToEpsAntennaCorrelationValue(msg.AntennaCorrelationInformation.AntennaCorrelation));
            }
        }

        /// <summary>
        /// Uncorr and Corr map directly. Alnusd and any value outside the listed cases both become
        /// Unknown, so an unexpected raw value never throws here.
        /// </summary>
        private static EpsAntennaCorrelationValue ConvertToEpsAntennaCorrelationValue(AntennaCorrelation antennaCorrelation)
        {
            switch (antennaCorrelation)
            {
                case AntennaCorrelation.Alnusd: return EpsAntennaCorrelationValue.Unknown;
                case AntennaCorrelation.Uncorr: return EpsAntennaCorrelationValue.Uncorrelated;
                case AntennaCorrelation.Corr: return EpsAntennaCorrelationValue.Correlated;
                default: return EpsAntennaCorrelationValue.Unknown;
            }
        }

    }
}
