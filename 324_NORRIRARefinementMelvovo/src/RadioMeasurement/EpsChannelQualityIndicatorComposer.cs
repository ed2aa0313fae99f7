/*
 * Builds wideband CQI values for two codewords. Aperiodic and periodic type 4 reports carry
 * codeword 0, and aperiodic CW1 reports carry codeword 1. Each message creates a CQI that pairs
 * its own value with the other codeword's cached value, then caches its own value. A codeword's
 * cache is cleared after CacheAgeLimit updates of the other codeword, so a stale value is not
 * paired indefinitely.
 */
#region --- Using Directives ---


using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Melvovo;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Refinements = NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.Melvovo.RadioMeasurement
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.Melvovo)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoPhyCqiAperiodic)]     
    [ComposerDependencyAttribute(MessageIdentity.MelvovoPhyCqiAperiodicCW1)]
    [ComposerDependencyAttribute(MessageIdentity.MelvovoPhyCqiPeriodicType4)] 
    public class EpsChannelQualityIndicatorComposer : Refinements.EpsChannelQualityIndicatorComposer
    {
        /// <summary>
        /// The number of consecutive updates to one codeword after which the other codeword's
        /// cached CQI is set to null.
        /// </summary>
        private const int CacheAgeLimit = 2;

        private byte? lastCqiCw0;
        private byte? lastCqiCw1;
        private int codeWord0CacheAge;
        private int codeWord1CacheAge;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<MelvovoPhyCqiAperiodic>
                (
                    (msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiAperiodic)),
                    OnMelvovoPhyCqiAperiodicMessage
                ),
                ComposerTaskBuilder.Receive<MelvovoPhyCqiPeriodicType4>
                (
                    (msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiPeriodicType4)), 
                    OnMelvovoPhyCqiPeriodicType4Message
                ),
                // Get the aperiodic CQI for CW1 as well.
                ComposerTaskBuilder.Receive<MelvovoPhyCqiAperiodicCW1>
                (
                    (msg => msg.IsMessage(MessageIdentity.MelvovoPhyCqiAperiodicCW1)),
                    OnMelvovoPhyCqiAperiodicCW1Message
                ),
                BaseComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsChannelQualityIndicatorComposer();
        }

        private void OnMelvovoPhyCqiAperiodicMessage(MelvovoPhyCqiAperiodic msg)
        {
            if (msg.TryDecodeMessage())
            {
                byte cqiCw0 = (byte)msg.WideBandCqi;
                // The CQI is created before caching, so the codeword 1 value comes from an earlier
                // message. It can be null, for example before any CW1 report or after the cached
                // value expired.
                CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, cqiCw0, lastCqiCw1);
                CacheCodeword0(cqiCw0);
            }
        }

        private void OnMelvovoPhyCqiAperiodicCW1Message(MelvovoPhyCqiAperiodicCW1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                byte cqiCw1 = (byte)msg.WidebandCqiCW1;
                CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, lastCqiCw0, cqiCw1);
                CacheCodeword1(cqiCw1);
            }
        }

        private void OnMelvovoPhyCqiPeriodicType4Message(MelvovoPhyCqiPeriodicType4 msg)
        {
            if (msg.TryDecodeMessage())
            {
                byte cqiCw0 = (byte)msg.WidebandCqi;
                CreateOrCreateOutOfContextChannelQualityIndicatorOnSingleCarrier(msg.UtcTime, cqiCw0, lastCqiCw1);
                CacheCodeword0(cqiCw0);
            }
        }

        private void CacheCodeword0(byte cw0)
        {
            lastCqiCw0 = cw0;
            // For example, say CW1 is cached as 5 with age 0. A CW0 message emits with 5 and
            // raises the age to 1. A second emits with 5 and raises it to 2, which clears the
            // cache. A third emits with null.
            codeWord1CacheAge++;
            if (codeWord1CacheAge >= CacheAgeLimit)
            {
                lastCqiCw1 = null;
            }
            // Resetting this codeword's own age means a fresh CW0 value lasts through the next
            // CacheAgeLimit CW1 updates. The other codeword's age keeps counting even after its
            // cache is already null.
            codeWord0CacheAge = 0;
        }

        private void CacheCodeword1(byte cw1)
        {
            lastCqiCw1 = cw1;
            codeWord0CacheAge++;
            if (codeWord0CacheAge >= CacheAgeLimit)
            {
                lastCqiCw0 = null;
            }
            codeWord1CacheAge = 0;
        }
    }

}
