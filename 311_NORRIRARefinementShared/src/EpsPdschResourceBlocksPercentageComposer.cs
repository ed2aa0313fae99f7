/*
 * Turns each PDSCH resource block count into a share of the serving cell's downlink resource
 * blocks, scales it by a duplex-dependent factor, and emits the result as a percentage value.
 * Bandwidth, duplex mode, TDD uplink/downlink configuration and special subframe configuration
 * messages are cached in fields, and the last three recompute the cached factor each time one of
 * them arrives. Each resource block message then combines its count with the cached bandwidth and
 * factor. If either of these is missing, the output is marked out of context instead. A non-E-UTRA
 * technology, a disconnect or an RRC state other than connected mode also marks the output out of
 * context.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Decoder;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using EpsDuplexMode = NORRIRA.InformationElement.EpsDuplexMode;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsPdschResourceBlocks)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkBandwidth)]
    [ComposerDependency(InformationElementIdentity.EpsDuplexMode)]
    [ComposerDependency(InformationElementIdentity.EpsTddUlDlConfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsTddSpecialSubframeConfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdschResourceBlocksPercentageComposer : NORRIRA.InformationElement.EpsPdschResourceBlocksPercentageComposer
    {
        /// <summary>
        /// These constants have been taken from TS 36.101 Table 5.6-1 "Transmission Bandwidth Configuration"
        /// </summary>
        private static readonly Dictionary<EpsBandwidth?, byte> BandwidthLookup = new Dictionary<EpsBandwidth?, byte>()
        {
            { EpsBandwidth.Mhz1_4, 6 },
            { EpsBandwidth.Mhz3_0, 15 },
            { EpsBandwidth.Mhz5_0, 25 },
            { EpsBandwidth.Mhz10_0, 50 },
            { EpsBandwidth.Mhz15_0, 75 },
            { EpsBandwidth.Mhz20_0, 100 },
        };

        /// <summary>
        /// Latest bandwidth message, stored even when out of context; only the first entry of its
        /// value list is used when a percentage is computed.
        /// </summary>
        private EpsServingCellDownlinkBandwidth latestEpsServingCellDownlinkBandwidth;
        private EpsTddUlDlConfiguration latestEpsTddUlDlConfiguration;
        private EpsTddSpecialSubframeConfiguration latestEpsTddSpecialSubframeConfiguration;
        /// <summary>
        /// The duplex mode and the two TDD configuration fields above are read only by
        /// UpdateMultiplicationFactor.
        /// </summary>
        private EpsDuplexMode latestEpsDuplexMode;
        /// <summary>
        /// Null until a valid duplex mode arrives, and for TDD also until both configurations are
        /// in context; it is 1 for FDD, otherwise the TDD factor divided by ten, e.g. 0.6.
        /// </summary>
        private double? multiplicationFactor;
        /// <summary>
        /// Stored on every RRC state message whatever its value, and exposed to derived classes
        /// through LatestEpsRrcState.
        /// </summary>
        private EpsRrcState latestEpsRrcState;

        /// <summary>
        /// Combined receiver that routes each of the eight dependency types to its handler; it is
        /// exposed to derived classes, since this abstract class defines no activation of its own.
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask SharedComposerTask
        {
            get
            {
                return Choice(
                    Receive<EpsPdschResourceBlocks>(ie => ie.IsInformationElement(InformationElementIdentity.EpsPdschResourceBlocks), OnEpsPdschResourceBlocks),
                    Receive<EpsServingCellDownlinkBandwidth>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkBandwidth), OnEpsServingCellDownlinkBandwidth),
                    Receive<EpsDuplexMode>(ie => ie.IsInformationElement(InformationElementIdentity.EpsDuplexMode), OnEpsDuplexMode),
                    Receive<EpsTddUlDlConfiguration>(ie => ie.IsInformationElement(InformationElementIdentity.EpsTddUlDlConfiguration), OnEpsTddUlDlConfiguration),
                    Receive<EpsTddSpecialSubframeConfiguration>(ie => ie.IsInformationElement(InformationElementIdentity.EpsTddSpecialSubframeConfiguration), OnEpsTddSpecialSubframeConfiguration),
                    Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                    Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected EpsRrcState LatestEpsRrcState
        {
            get { return latestEpsRrcState; }
            private set { latestEpsRrcState = value; }
        }

        protected EpsPdschResourceBlocksPercentageComposer()
        {
        }

        private void OnEpsServingCellDownlinkBandwidth(EpsServingCellDownlinkBandwidth ie)
        {
            latestEpsServingCellDownlinkBandwidth = ie;
            // The message is stored first so that a later in-context update replaces an
            // out-of-context one; when the new message is not in context, the output is marked out
            // of context at once.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsServingCellDownlinkBandwidth))
                CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsPdschResourceBlocks(EpsPdschResourceBlocks epsPdschResourceBlocks)
        {
            double? resourceBlocksPercentage = null;
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(epsPdschResourceBlocks) && Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsServingCellDownlinkBandwidth))
            {
                // Guards against an empty bandwidth list before its first entry is taken.
                if (latestEpsServingCellDownlinkBandwidth.Value.Count > 0)
                {
                    EpsBandwidth? epsBandwidth = latestEpsServingCellDownlinkBandwidth.Value.First();
                    if (epsBandwidth != null)
                    {
                        byte totalNumberOfResourceBlocksForSpecifiedBandwidth;
                        // A bandwidth that is not in the lookup leaves the total at zero.
                        BandwidthLookup.TryGetValue(epsBandwidth, out totalNumberOfResourceBlocksForSpecifiedBandwidth);
                        // Example: 25 blocks at Mhz10_0 (50 blocks) with the FDD factor 1 gives 25
                        // / 50 * 1 = 0.5; under TDD configuration 0 with special subframe
                        // configuration 0 it gives 0.5 * 0.2 = 0.1.
                        if (multiplicationFactor != null)
                            resourceBlocksPercentage = ((double)epsPdschResourceBlocks.Value / totalNumberOfResourceBlocksForSpecifiedBandwidth) * multiplicationFactor.Value;
                    }
                }
            }
            // Any failed condition above leaves the percentage null, so the message yields an
            // out-of-context output at its own time stamp rather than a value built from stale
            // inputs.
            if (resourceBlocksPercentage != null)
                Create(epsPdschResourceBlocks.UtcTime, new PercentageValue(resourceBlocksPercentage.Value, NORRIRA.DataModel.Unit.Percent));
            else
                CreateOutOfContext(epsPdschResourceBlocks.UtcTime);
        }

        private void UpdateMultiplicationFactor()
        {
            // Reset first, so that a missing or invalid input leaves no factor from an earlier
            // configuration in place.
            multiplicationFactor = null;
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestEpsDuplexMode))
            {
                // Any duplex value other than Fdd takes the TDD path, which needs both TDD
                // configurations.
                if (latestEpsDuplexMode.Value != NORRIRA.Business.EpsDuplexMode.Fdd)
                {
                    if (Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsTddUlDlConfiguration) && Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsTddSpecialSubframeConfiguration))
                    {
                        // Special subframe configurations 0 and 5 keep the base factor; every
                        // other value adds the per-configuration increment used in the switch.
                        bool hasAdditionalDownlinkSymbols = latestEpsTddSpecialSubframeConfiguration.Value != 0 && latestEpsTddSpecialSubframeConfiguration.Value != 5;
                        byte epsTddUlDlConfiguration = latestEpsTddUlDlConfiguration.Value;
                        int factor = 0;
                        // Configurations outside 0 to 6 leave the factor at 0, so
                        // multiplicationFactor stays null and resource block messages go out of
                        // context.
                        switch (epsTddUlDlConfiguration)
                        {
                            case 0:
                                factor = 2 + (hasAdditionalDownlinkSymbols ? 2 : 0);
                                break;
                            case 1:
                                factor = 4 + (hasAdditionalDownlinkSymbols ? 2 : 0);
                                break;
                            case 2:
                                factor = 6 + (hasAdditionalDownlinkSymbols ? 2 : 0);
                                break;
                            case 3:
                                factor = 6 + (hasAdditionalDownlinkSymbols ? 1 : 0);
                                break;
                            case 4:
                                factor = 7 + (hasAdditionalDownlinkSymbols ? 1 : 0);
                                break;
                            case 5:
                                factor = 8 + (hasAdditionalDownlinkSymbols ? 1 : 0);
                                break;
                            case 6:
                                factor = 3 + (hasAdditionalDownlinkSymbols ? 2 : 0);
                                break;
                        }
                        // Example: configuration 2 with special subframe configuration 7 gives 6 +
                        // 2 = 8, so the factor becomes 0.8.
                        if (factor > 0)
                            multiplicationFactor = factor / 10d;
                    }
                }
                else
                {
                    // FDD uses the plain block ratio without scaling.
                    multiplicationFactor = 1d;
                }
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An in-context E-UTRA message changes nothing; any other technology, or an
            // out-of-context message, marks the output out of context, and the cached fields are
            // kept either way.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Eutra)
            {
                //do nothing
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsDuplexMode(EpsDuplexMode ie)
        {
            latestEpsDuplexMode = ie;

            // Each of the three configuration handlers stores its message before recomputing,
            // because UpdateMultiplicationFactor reads only the fields.
            UpdateMultiplicationFactor();
        }

        private void OnEpsTddUlDlConfiguration(EpsTddUlDlConfiguration ie)
        {
            latestEpsTddUlDlConfiguration = ie;
            UpdateMultiplicationFactor();
        }

        private void OnEpsTddSpecialSubframeConfiguration(EpsTddSpecialSubframeConfiguration ie)
        {
            latestEpsTddSpecialSubframeConfiguration = ie;
            UpdateMultiplicationFactor();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect only marks the output out of context; cached bandwidth, configuration
            // and factor are not cleared.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Anything other than a valid ConnectedMode value marks the output out of context; the
            // state is still stored afterwards, so derived classes see the latest message even
            // when it was rejected.
            if (!Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value != global::NORRIRA.Business.EpsRrcStateValue.ConnectedMode)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }
    }

}
