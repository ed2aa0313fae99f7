using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// This type implements a <see cref="IComposer"/> responsible of
    /// consolidating the EPS RankIndication value.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAperiodicCqiInformation)]
    [ComposerDependency(MessageIdentity.HisiLtePeriodicCqiInformation)]
    [ComposerDependency(MessageIdentity.RiInformation)]
    public class EpsRankIndicationComposer : Shared.EpsRankIndicationComposer
    {
        #region Composer Structure

        protected override IComposerTask OnActivate()
        {
            // Aperiodic CQI, periodic CQI and RI messages all report a rank indicator. None takes
            // precedence over the others, so the value follows whichever decoded message was
            // handled last.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteAperiodicCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconLteAperiodicCqiInformation),
                    OnHiSiliconLteAperiodicCqiInformation),
                ComposerTaskBuilder.Receive<HiSiliconLtePeriodicCqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.HisiLtePeriodicCqiInformation),
                    OnHiSiliconLtePeriodicCqiInformation),
                ComposerTaskBuilder.Receive<RiInformation>(
                    msg => msg.IsMessage(MessageIdentity.RiInformation),
                    OnRiInformation),
                SharedComposerTask);
        }

        /// <summary>
        /// Returns this derived type so that default instances keep all three HiSilicon receives.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRankIndicationComposer();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Event handler triggered when a new HiSiliconLteAperiodicCqiInformation is received.
        /// </summary>
        /// <param name="msg">The received HiSiliconLteAperiodicCqiInformation.</param>
        private void OnHiSiliconLteAperiodicCqiInformation(HiSiliconLteAperiodicCqiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The rank indicator is narrowed to byte here, and the same cast is used on all
                // three paths so that values from each source compare alike.
                CreateIfChanged(msg.UtcTime, (byte)msg.AperiodicCqiInformation.RankIndicator);
            }
        }

        /// <summary>
        /// Event handler triggered when a new HiSiliconLtePeriodicCqiInformation is received.
        /// </summary>
        /// <param name="msg">The received HiSiliconLtePeriodicCqiInformation.</param>
        private void OnHiSiliconLtePeriodicCqiInformation(HiSiliconLtePeriodicCqiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, (byte)msg.PeriodicCqiInformation.RankIndicator);
            }
        }

        /// <summary>
        /// Event handler triggered when a new RiInformation is received.
        /// </summary>
        /// <param name="msg">The received RiInformation.</param>
        private void OnRiInformation(RiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // RiInformation lacks the HiSilicon prefix in its type name but is matched on the
                // HiSilicon identity like the other two messages.
                CreateIfChanged(msg.UtcTime, (byte)msg.RankIndicator);
            }
        }
        #endregion
    }
}
