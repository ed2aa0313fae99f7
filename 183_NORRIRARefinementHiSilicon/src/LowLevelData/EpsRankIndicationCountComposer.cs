/*
 * Counts rank indicator reports from three HiSilicon message kinds in the shared base composer:
 * aperiodic CQI, periodic CQI and RI information. OnActivate sets up one handler per message type,
 * followed by the base shared task. Each handler decodes its message and adds one to the counter
 * for the reported rank. It then asks the base whether output is due at the message time.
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
    /// Creator of EpsRankIndicationCount from HiSilicon messages
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    [ComposerDependency(MessageIdentity.HiSiliconLteAperiodicCqiInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePeriodicCqiInformation)]
    [ComposerDependency(MessageIdentity.RiInformation)]
    public class EpsRankIndicationCountComposer : NORRIRA.Refinement.Shared.EpsRankIndicationCountComposer
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated")]
        /// <summary>
        /// Main composer task
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Order of alternatives: the three identity-filtered handlers, then
            // base.SharedComposerTask, so inherited handling stays active.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteAperiodicCqiInformation>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconLteAperiodicCqiInformation), OnHiSiliconLteAperiodicCqiInformation),
                ComposerTaskBuilder.Receive<HiSiliconLtePeriodicCqiInformation>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconLtePeriodicCqiInformation), OnHiSiliconLtePeriodicCqiInformation),
                ComposerTaskBuilder.Receive<RiInformation>
                (msg => msg.IsMessage(MessageIdentity.RiInformation), OnRiInformation),
                base.SharedComposerTask);
        }

        /// <summary>
        /// Creates a new EpsRankIndicationCountComposer
        /// </summary>
        /// <returns></returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass, so instances built this way keep all three rank
            // handlers.
            return new EpsRankIndicationCountComposer();
        }

        /// <summary>
        /// Process AperiodicCqiInformation
        /// </summary>
        /// <param name="msg"></param>
        private void OnHiSiliconLteAperiodicCqiInformation(HiSiliconLteAperiodicCqiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The rank indicator is narrowed to a byte to serve as the counter key. The
                // increment comes before CreateIfTimeToCreate, so this report is already counted
                // when the time check runs.
                base.UpdateEpsRankIndicationCounter((byte)msg.AperiodicCqiInformation.RankIndicator, 1);
                base.CreateIfTimeToCreate(msg.UtcTime);
            }
        }

        /// <summary>
        /// Process PeriodicCqiInformation
        /// </summary>
        /// <param name="msg"></param>
        private void OnHiSiliconLtePeriodicCqiInformation(HiSiliconLtePeriodicCqiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Periodic reports are handled the same way as aperiodic ones, one count per
                // decoded message.
                base.UpdateEpsRankIndicationCounter((byte)msg.PeriodicCqiInformation.RankIndicator, 1);
                base.CreateIfTimeToCreate(msg.UtcTime);
            }
        }

        /// <summary>
        /// Process RiInformation
        /// </summary>
        /// <param name="msg"></param>
        private void OnRiInformation(RiInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // RiInformation carries the rank at top level rather than inside a CQI structure,
                // but it is counted the same way, one per decoded message.
                base.UpdateEpsRankIndicationCounter((byte)msg.RankIndicator, 1);
                base.CreateIfTimeToCreate(msg.UtcTime);
            }
        }
    }
}
