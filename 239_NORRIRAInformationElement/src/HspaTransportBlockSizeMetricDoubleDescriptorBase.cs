/*
 * Base class for double-valued HSPA transport block size metrics that are calculated per carrier
 * (dimension 0) and per cell (dimension 1). It gives every derived descriptor a Count unit bounded
 * from 1.0 to 295.0. Derived classes supply only their long description.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [GroupAttribute(GroupCategory.Reported)]
    [MiscCategoryAttribute(MiscCategory.Size)]
    [RadioTechnologyAttribute(RadioTechnology.HSPA)]
    [MultidimensionalPropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.Calculated, 1, InformationElementDimensionIdentity.Cell)]
    [MultidimensionalPropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.Calculated, 0, InformationElementDimensionIdentity.Carrier)]
    [MeasurementCategory(MeasurementCategory.Reported)]
    public abstract partial class HspaTransportBlockSizeMetricDoubleDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        protected HspaTransportBlockSizeMetricDoubleDescriptorBase(string longDescription)
            : base(longDescription)
        { }

        /// <summary>
        /// Sealed so derived descriptors cannot change the registered unit or its bounds, although
        /// OnPrepareUnit is still overridable.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Count, 1.0, 295.0, UnitOptions.SignalAnalysis);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keeps the prepared range equal to the registered 1.0 to 295.0 bounds, so any change
            // must be made here and in OnAddUnits together.
            unitDescriptor.ValueRange.Set(1.0, 295.0);
        }
    }
}
