/*
 * Builds the current PDCCH CCE count from HiSilicon grant statistics, in both the plain report and
 * the carrier-aggregation report. Each handler decodes its message and reads the four accumulated
 * counters AccuCce1Num, AccuCce2Num, AccuCce4Num and AccuCce8Num, in that fixed order, into a list
 * of ints. It passes that list with the message UTC time to the inherited Create. When decoding
 * fails or the statistics block is missing, the handler instead calls CreateOutOfContext with the
 * message time. OnActivate offers both handlers alongside the inherited SharedComposerTask in one
 * choice, and no state is kept between messages.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Refines HiSilicon data into EpsPdcchCceCountCurrent business object
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation)]
    [ComposerDependency(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa)]
    public class EpsPdcchCceCountCurrentComposer : Shared.EpsPdcchCceCountCurrentComposer
    {
        /// <summary>
        /// Takes care of activation of EpsPdcchCceCountCurrentComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconLtePdcchGrantStatisticInformation>(
                msg => msg.IsMessage(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformation),
                    OnHiSiliconLtePdcchGrantStatisticInformation),
                ComposerTaskBuilder.Receive<HiSiliconLtePdcchGrantStatisticInformationCa>(msg =>
                    msg.IsMessage(MessageIdentity.HiSiliconLtePdcchGrantStatisticInformationCa),
                    OnHiSiliconLtePdcchGrantStatisticInformationCa), SharedComposerTask);
        }

        /// <summary>
        /// Creates default instance of EpsPdcchCceCountCurrentComposer.
        /// </summary>
        /// <returns>Default EpsPdcchCceCountCurrentComposer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdcchCceCountCurrentComposer();
        }

        /// <summary>
        /// Refines HiSiliconLtePdcchGrantStatisticInformation
        /// </summary>
        /// <param name="msg">HiSiliconLtePdcchGrantStatisticInformation</param>
        private void OnHiSiliconLtePdcchGrantStatisticInformation(HiSiliconLtePdcchGrantStatisticInformation msg)
        {
            if (!msg.TryDecodeMessage() || msg.PdcchGrantStatisticInformation == null)
            {
                // Unlike the throughput and MME code composers, a report here that cannot be used
                // is not silently skipped. It is marked out of context at its own time.
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            IePdcchGrantStatisticInformation localIePdcchGrantStatisticInformation = msg.PdcchGrantStatisticInformation;
            // The list position carries the meaning, so the order of the Add calls below must not
            // change. For example, counters of 10, 4, 2 and 1 produce the list [10, 4, 2, 1].
            List<int> value = new List<int>();

            // Each counter is cast to int because the list holds int values.
            value.Add((int)localIePdcchGrantStatisticInformation.AccuCce1Num);
            value.Add((int)localIePdcchGrantStatisticInformation.AccuCce2Num);
            value.Add((int)localIePdcchGrantStatisticInformation.AccuCce4Num);
            value.Add((int)localIePdcchGrantStatisticInformation.AccuCce8Num);

            Create(msg.UtcTime, value);
        }

        /// <summary>
        /// Refines HiSiliconLtePdcchGrantStatisticInformationCa
        /// </summary>
        /// <param name="msg">HiSiliconLtePdcchGrantStatisticInformationCa</param>
        private void OnHiSiliconLtePdcchGrantStatisticInformationCa(HiSiliconLtePdcchGrantStatisticInformationCa msg)
        {
            if (!msg.TryDecodeMessage() || msg.PdcchGrantStatisticInformationCa == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Only the first entry of the PdcchGrantStatisticInfo array is read. Any further
            // entries in the carrier-aggregation report do not affect the result.
            var localFirstElementOfArray = msg.PdcchGrantStatisticInformationCa.PdcchGrantStatisticInfo[0];

            List<int> value = new List<int>();

            // The same counter order as the plain handler is used, so both report kinds give lists
            // in the same layout.
            value.Add((int)localFirstElementOfArray.AccuCce1Num);
            value.Add((int)localFirstElementOfArray.AccuCce2Num);
            value.Add((int)localFirstElementOfArray.AccuCce4Num);
            value.Add((int)localFirstElementOfArray.AccuCce8Num);

            // The value reaches the same Create as the plain handler, so downstream it cannot tell
            // which report kind it came from.
            Create(msg.UtcTime, value);
        }
    }
}
