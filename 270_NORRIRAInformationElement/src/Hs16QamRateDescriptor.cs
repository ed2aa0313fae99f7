/*
 * Describes the Hs16QamRate element to the framework: a single double accessor, grouped under
 * GroupCategory.HsdpchRadioLink, tied to RadioTechnology.WcdmaFddUe and categorised as bearer
 * traffic, with a shared descriptor instance.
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

    [DescriptionAttribute(IE.Hs16QamRateIdenity)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [GroupAttribute(GroupCategory.HsdpchRadioLink)]
    [RadioTechnology(RadioTechnology.WcdmaFddUe)]
    [MiscCategoryAttribute(MiscCategory.BearerTraffic)]
    public sealed partial class Hs16QamRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once by static initialisation and handed out by Instance.
        /// </summary>
        static readonly Hs16QamRateDescriptor OneAndOnlyInstance = new Hs16QamRateDescriptor();

        public static Hs16QamRateDescriptor Instance { get { return OneAndOnlyInstance; } }
    }
}
