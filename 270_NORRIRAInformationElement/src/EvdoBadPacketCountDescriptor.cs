/*
 * Describes the EvdoBadPacketCount element as a multi-valued Int32 accessor along the
 * Cdma1xEvdoNeighborPn dimension, classed as CDMA low-level data, with one shared instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [Description(InformationElementIdentity.EvdoBadPacketCount)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.Cdma1xEvdoNeighborPn)]
    public sealed partial class EvdoBadPacketCountDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialisation and returned unchanged by Instance.
        /// </summary>
        private static readonly EvdoBadPacketCountDescriptor OnlyInstance = new EvdoBadPacketCountDescriptor();

        public static EvdoBadPacketCountDescriptor Instance 
        { 
            get { return OnlyInstance; }
        }
    }
}
