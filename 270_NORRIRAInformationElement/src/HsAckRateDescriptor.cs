/*
 * Registers HsAckRate as a single double percentage item for RadioTechnology.WcdmaFddUe under
 * bearer traffic, with no group attribute, unlike Hs16QamRateDescriptor, and exposes a shared
 * descriptor.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

    [DescriptionAttribute(IE.HsAckRateIdenity)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [RadioTechnology(RadioTechnology.WcdmaFddUe)]
    [MiscCategoryAttribute(MiscCategory.BearerTraffic)]
    public sealed partial class HsAckRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once when the type is initialised.
        /// </summary>
        static readonly HsAckRateDescriptor OneAndOnlyInstance = new HsAckRateDescriptor();

        public static HsAckRateDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
