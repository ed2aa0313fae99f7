/*
 * Turns decoded HiSilicon LTE uplink schedule statistics into the EPS PUSCH modulation coding
 * scheme value. OnActivate adds a receiver for that message beside the inherited base task, and
 * the handler reports the McsCount position that holds the highest count. Messages that fail to
 * decode or carry no statistics are ignored, while empty or all-zero counts produce an
 * out-of-context result.
 */
using System;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// This type implements a <see cref="IComposer"/> responsible of
    /// consolidating the EPS PUSCH Modulation Coding Scheme value.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLteUlScheduleStatisticInformation)]
    public class EpsPuschModulationCodingSchemeComposer : Shared.EpsPuschModulationCodingSchemeComposer
    {
        #region Composer Structure

        /// <summary>
        /// Offers the statistics receiver as one alternative next to BaseComposerTask; the filter
        /// admits only messages identified as HiSiliconLteUlScheduleStatisticInformation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconLteUlScheduleStatisticInformation>(msg
                => msg.IsMessage(MessageIdentity.HiSiliconLteUlScheduleStatisticInformation),
                OnHiSiliconLteUlScheduleStatisticInformation), BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschModulationCodingSchemeComposer();
        }

        #endregion

        #region HiSilicon Message Receive Handling

        private void OnHiSiliconLteUlScheduleStatisticInformation(HiSiliconLteUlScheduleStatisticInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.UlScheduleStatisticInformation != null)
                {
                    // An empty McsCount yields 0, so Max is never called on an empty sequence,
                    // where it would throw.
                    uint mtf = msg.UlScheduleStatisticInformation.McsCount.Count > 0 ? msg.UlScheduleStatisticInformation.McsCount.Max() : 0;
                    int index = -1;

                    if (mtf > 0)
                    {
                        // IndexOf gives the first position of the maximum: for McsCount [0, 5, 9,
                        // 9] the max is 9 and index becomes 2.
                        index = msg.UlScheduleStatisticInformation.McsCount.ToList().IndexOf(mtf);
                    }

                    if (index > -1)
                    {
                        CreateIfChanged(msg.UtcTime, (byte)index);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        #endregion
    }
}
