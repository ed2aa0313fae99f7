/*
 * Feeds rank-1 wideband SINR readings from HiSilicon messages into the shared rank-1
 * signal-to-noise composer, with one Create call per decoded message.
 */
using System.Linq;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Creator of EpsSignalToNoiseRatioRank1 from HiSilicon messages
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    [ComposerDependency(MessageIdentity.R1WbEsinrInformation)]
    public class EpsSignalToNoiseRatioRank1Composer : NORRIRA.Refinement.Shared.LowLevelData.EpsSignalToNoiseRatioRank1Composer
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated")]
        /// <summary>
        /// Main composer task
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Only R1WbEsinrInformation is handled here, placed ahead of the base shared task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<R1WbEsinrInformation>(
                msg => msg.IsMessage(MessageIdentity.R1WbEsinrInformation), OnR1WbEsinrInformation),
                base.SharedComposerTask);
        }

        /// <summary>
        /// Creates a new EpsSignalToNoiseRatioRank1Composer
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass so new instances keep the SINR handler.
            return new EpsSignalToNoiseRatioRank1Composer();
        }

        /// <summary>
        /// Process message
        /// </summary>
        /// <param name="msg"></param>
        private void OnR1WbEsinrInformation(R1WbEsinrInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The raw SR1Esnr is divided by the double literal 16.0, so the result keeps its
                // fraction. A raw 40 gives 2.5 and a raw -8 gives -0.5. A message that fails to
                // decode creates nothing.
                base.Create(msg.UtcTime, msg.SR1Esnr / 16.0);
            }
        }
    }
}
