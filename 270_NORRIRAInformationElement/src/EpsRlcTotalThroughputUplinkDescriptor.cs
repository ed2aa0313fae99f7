/*
 * Marks the uplink RLC total throughput element as bearer traffic read through one double
 * accessor, and makes its descriptor available through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [DescriptionAttribute(IE.EpsRlcTotalThroughputUplinkIdenity)]
    [MiscCategoryAttribute(MiscCategory.BearerTraffic)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class EpsRlcTotalThroughputUplinkDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// Built once during the type's static initialisation, so every caller of Instance shares
        /// this object.
        /// </summary>
        static readonly EpsRlcTotalThroughputUplinkDescriptor OneAndOnlyInstance = new EpsRlcTotalThroughputUplinkDescriptor();

        public static EpsRlcTotalThroughputUplinkDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
