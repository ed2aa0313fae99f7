/*
 * Describes the EpsTddSpecialSubframeConfiguration element as one Int32 accessor in the LTE cell
 * group, classed as low-level data, and exposes a single shared instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(PropertyAccessorType.Int32)][MiscCategory(MiscCategory.LowLevelData)]
    [Group(GroupCategory.Cell)]
    [RadioTechnology(RadioTechnology.LTE)]
    [Description(InformationElementIdentity.EpsTddSpecialSubframeConfiguration)]
    public sealed partial class EpsTddSpecialSubframeConfigurationDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialisation; Instance hands out this object on each call.
        /// </summary>
        private static readonly EpsTddSpecialSubframeConfigurationDescriptor OneAndOnlyInstance = new EpsTddSpecialSubframeConfigurationDescriptor();

        public static EpsTddSpecialSubframeConfigurationDescriptor Instance 
        { 
            get { return OneAndOnlyInstance; }
        }
    }
}
