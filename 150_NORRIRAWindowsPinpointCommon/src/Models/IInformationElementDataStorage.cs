/*
 * Exposes the information elements to show, the current logical group, radio technology and
 * service provider chosen from their lists, a display summary, and the expected maximum uplink and
 * downlink throughput.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Windows.Pinpoint.Common.Subscription;
using NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation;
using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;

namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    public interface IInformationElementDataStorage
    {
        IEnumerable<InformationElementVisual> InformationElements { get; }
        
        /// <summary>
        /// The group in use; AllLogicalGroups lists the wrapped choices, such as SignalStrength or
        /// PhyThroughputUplink.
        /// </summary>
        EnumWrapper<InformationElementLogicalGroup> CurrentLogicalGroup { get; set; }
        IReadOnlyCollection<EnumWrapper<InformationElementLogicalGroup>> AllLogicalGroups { get; }

        /// <summary>
        /// Read-only, kept apart from the settable wrapped SelectedTechnology below.
        /// </summary>
        RadioTechnology CurrentTechnology { get; }
        EnumWrapper<RadioTechnology> SelectedTechnology { get; set; }
        IReadOnlyCollection<EnumWrapper<RadioTechnology>> AllTechnologies { get; }

        IReadOnlyCollection<ServiceProviderDetail> AllServiceProviderIdentities { get; }
        ServiceProviderDetail CurrentServiceProviderIdentity { get; set; }

        InformationElementDisplaySummary InformationElementDisplaySummary { get; }

        double MaximumExpectedThroughputUplink { get; set; }

        double MaximumExpectedThroughputDownlink { get; set; }
    }
}
