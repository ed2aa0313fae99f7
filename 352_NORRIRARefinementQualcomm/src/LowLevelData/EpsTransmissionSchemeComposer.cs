/*
 * Decides the EPS transmission scheme from each decoded PDSCH demapper configuration message.
 * Every sample in a message is mapped to an EpsTransmissionSchemeValue through one of two lookup
 * tables chosen by the sample's content version. The mapped values are counted per message, and
 * the value with the highest count is passed to CreateIfChanged. Counts are built fresh for each
 * message, so one message's samples never outvote another's.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System.Collections.Generic;

    using NORRIRA.Business.Eps;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Purpose: Composes the LowLevelDataInformation.EpsTransmissionScheme Information Element.
    /// Responsibility: The responsibility of this class is to compose IE EpsTransmissionScheme based on 
    ///                 the transmission schemes reported via message
    ///                 QualcommLteLlPdschDemapperConfiguration. The final decision on what the value should
    ///                 be is done via statistics and winner takes it all in this IE. 
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.LteLowLeveLInformationProducerIdentity)]
    public class EpsTransmissionSchemeComposer : Shared.EpsTransmissionSchemeComposer
    {
        /// <summary>
        /// Maps the version 1 sample TransmissionMode to the IE value. A mode missing from this
        /// table becomes default(EpsTransmissionSchemeValue) in ExtractTransmissionScheme, and that
        /// value still counts as a vote.
        /// </summary>
        private static readonly Dictionary<DemapperTransmissionSchemeVersion1, EpsTransmissionSchemeValue>
            DemapperVersion1TransmissionSchemeLookupTable = new Dictionary
                <DemapperTransmissionSchemeVersion1, EpsTransmissionSchemeValue>()
                                                            {
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.SinglePort,
                                                                    EpsTransmissionSchemeValue.SinglePort
                                                                    },
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.SinglePortCrs,
                                                                    EpsTransmissionSchemeValue.SinglePortCrs
                                                                    },
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.Diversity,
                                                                    EpsTransmissionSchemeValue.TransmitDiversity
                                                                    },
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.OpenLoopMultiplexing_2Layers
                                                                    ,
                                                                    EpsTransmissionSchemeValue.
                                                                    CddLargeDelayOpenLoopSpatialMultiplexing
                                                                    },
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.OpenLoopMultiplexing_4Layers
                                                                    ,
                                                                    EpsTransmissionSchemeValue.
                                                                    CddSmallDelayClosedLoopSpatialMultiplexin
                                                                    },
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.ClosedLoopMultiplexing
                                                                    ,
                                                                    EpsTransmissionSchemeValue.
                                                                    CddLargeDelayClosedLoopSpatialMultiplexin
                                                                    },
                                                                {
                                                                    DemapperTransmissionSchemeVersion1.SingleLayerBF,
                                                                    EpsTransmissionSchemeValue.
                                                                    OnlyUeSpecificRsBasedBeamforming
                                                                    },
                                                            };

        /// <summary>
        /// Maps the version 23 LteTransmissionScheme to the IE value. Unknown has an explicit entry
        /// here, and any scheme missing from the table falls back to
        /// default(EpsTransmissionSchemeValue) in the same way as version 1.
        /// </summary>
        private static readonly Dictionary<DemapperTransmissionSchemeVersion23, EpsTransmissionSchemeValue>
            DemapperVersion23TransmissionSchemeLookupTable = new Dictionary
                <DemapperTransmissionSchemeVersion23, EpsTransmissionSchemeValue>()
                                                                 {
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23.SinglePort,
                                                                         EpsTransmissionSchemeValue.SinglePort
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .SinglePortCrs,
                                                                         EpsTransmissionSchemeValue.SinglePortCrs
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .TransmitDiversity,
                                                                         EpsTransmissionSchemeValue.TransmitDiversity
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .CddLargeDelayOpenLoopSpatialMultiplexing,
                                                                         EpsTransmissionSchemeValue.
                                                                         CddLargeDelayOpenLoopSpatialMultiplexing
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .CddSmallDelayClosedLoopSpatialMultiplexin,
                                                                         EpsTransmissionSchemeValue.
                                                                         CddSmallDelayClosedLoopSpatialMultiplexin
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .CddLargeDelayClosedLoopSpatialMultiplexin,
                                                                         EpsTransmissionSchemeValue.
                                                                         CddLargeDelayClosedLoopSpatialMultiplexin
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .OnlyUeSpecificRsBasedBeamforming,
                                                                         EpsTransmissionSchemeValue.
                                                                         OnlyUeSpecificRsBasedBeamforming
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23
                                                                         .ClosedLoopPrecoding,
                                                                         EpsTransmissionSchemeValue.ClosedLoopPrecoding
                                                                         },
                                                                     {
                                                                         DemapperTransmissionSchemeVersion23.Unknown,
                                                                         EpsTransmissionSchemeValue.Unknown
                                                                         },
                                                                 };

        protected override IComposerTask OnActivate()
        {
            // The shared composer task runs alongside the demapper message receiver, and each
            // matching message is handled on its own.
            return
                ComposerTaskBuilder.Choice(
                    this.SharedComposerTask,
                    ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>
                        (msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration),
                         this.OnQualcommLteLlPdschDemapperConfiguration));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTransmissionSchemeComposer(); 
        }

        private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new dictionary for each message, so the decision covers only this message's
                // samples.
                var statistics = new Dictionary<EpsTransmissionSchemeValue, int>();
                EpsTransmissionSchemeComposer.BuildStatisticsFromReportedData(msg, statistics);
                this.CreateIeBasedOnStatistics(msg.UtcTime, statistics);
            }
        }

        private static void BuildStatisticsFromReportedData(QualcommLteLlPdschDemapperConfiguration msg,
                                                     IDictionary<EpsTransmissionSchemeValue, int> statistics)
        {
            // The non-aggregated single sample takes precedence; aggregated samples are read only
            // when it is absent. If both are absent the statistics stay empty.
            if (msg.OptionalNonAggregated != null)
            {
                UpdateStatistics(statistics, ExtractTransmissionScheme(msg.OptionalNonAggregated.SingleSample));
            }
            else if (msg.OptionalAggregated != null)
            {
                foreach (var sample in msg.OptionalAggregated.Samples)
                {
                    UpdateStatistics(statistics, ExtractTransmissionScheme(sample));
                }
            }
        }

        /// <summary>
        /// Adds one vote for txScheme, inserting it with a count of 1 on first sight; for samples
        /// A, B, A the counts become A:2, B:1.
        /// </summary>
        private static void UpdateStatistics(IDictionary<EpsTransmissionSchemeValue, int> statistics,
                                             EpsTransmissionSchemeValue txScheme)
        {
            if (!statistics.ContainsKey(txScheme))
            {
                statistics[txScheme] = 1;
            }
            else
            {
                ++statistics[txScheme];
            }
        }

        private static EpsTransmissionSchemeValue ExtractTransmissionScheme(
            IeQualcommLteLlPdschDemapperConfigurationSample sample)
        {
            // Returned unchanged when the sample has neither content version, so such a sample is
            // counted as the enum's default value.
            var value = default(EpsTransmissionSchemeValue);

            // Version 1 content is checked first, so if a sample carried both versions only the
            // version 1 mode would be used.
            if (sample.OptionalContents != null)
            {
                // On a missing key TryGetValue sets value to default, which matches the fallback
                // described at the declaration of value.
                EpsTransmissionSchemeComposer.DemapperVersion1TransmissionSchemeLookupTable.TryGetValue(
                    sample.OptionalContents.TransmissionMode,
                    out value);
            }
            else if (sample.OptionalContentsVer23 != null)
            {
                EpsTransmissionSchemeComposer.DemapperVersion23TransmissionSchemeLookupTable.TryGetValue(
                    sample.OptionalContentsVer23.LteTransmissionScheme,
                    out value);
            }
            return value;
        }

        private void CreateIeBasedOnStatistics(UtcTime utcTime,
                                               IReadOnlyDictionary<EpsTransmissionSchemeValue, int> statistics)
        {
            // Starting below any real count lets the first entry win the first comparison. With
            // empty statistics nothing replaces it, and winner stays at the default value.
            var winningScore = -1;

            var winner = default(EpsTransmissionSchemeValue);

            // The comparison is strict, so on a tie the entry met first in the dictionary's
            // enumeration order keeps the win; Dictionary does not guarantee that order. For A:2,
            // B:1 the winner is A with score 2.
            foreach (var item in statistics)
            {
                if (item.Value > winningScore)
                {
                    winningScore = item.Value;
                    winner = item.Key;
                }
            }
            // Called even when statistics were empty, in which case the default transmission
            // scheme value is what gets compared and published.
            this.CreateIfChanged(utcTime, winner);
        }
    }
}
