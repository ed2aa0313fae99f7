// Written: the attributes of the other attribute model that four of this part's descriptors carry
// (HspaDschBlockErrorRateFirstPerCarrier, HspaDschBlockErrorRateResidualPerCarrier, HspaUplinkBlockErrorCountResidual,
// HspaUplinkSuccessfulEagchRate); they stood nowhere. Each is read as the attribute the descriptors of the rest of the
// part carry: InformationElement as their Description (349's descriptor takes the identity from it), PropertyAccessor
// as a single property accessor (the dimension names it), UnitSet names the units' type (the descriptor base adds its
// units itself). The categories the InformationElement attribute names are kept on it but not applied (guess).
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    internal sealed class InformationElementAttribute : DescriptionAttribute
    {
        public InformationElementAttribute(InformationElementIdentity identity)
            : base(identity)
        {
        }

        public RadioTechnology RadioTechnology { get; set; }

        public MeasurementCategory MeasurementCategory { get; set; }

        public MiscCategory MiscCategory { get; set; }

        public GroupCategory Group { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    internal sealed class PropertyAccessorAttribute : SinglePropertyAccessorAttribute
    {
        public PropertyAccessorAttribute(PropertyAccessorType propertyAccessorType)
            : base(propertyAccessorType)
        {
        }

        public PropertyAccessorAttribute(PropertyAccessorType propertyAccessorType, InformationElementDimensionIdentity dimension)
            : base(propertyAccessorType, dimension.Name())
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    internal sealed class UnitSetAttribute : Attribute
    {
        public UnitSetAttribute(Type unitType)
        {
            UnitType = unitType;
        }

        public Type UnitType { get; private set; }
    }
}
