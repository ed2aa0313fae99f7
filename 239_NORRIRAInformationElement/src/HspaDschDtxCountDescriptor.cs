using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes HSPA DSCH DTX count information elements.
    /// </summary>
    [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.HspaDschDtxCount)]
    [GroupAttribute(GroupCategory.Reported)]
    [MiscCategoryAttribute(MiscCategory.Size)]
    [RadioTechnologyAttribute(RadioTechnology.HSPA)]
    [MultidimensionalPropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.ProtocolStack, 0, InformationElementDimensionIdentity.Carrier)]
    [MultidimensionalPropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.ProtocolStack, 1, InformationElementDimensionIdentity.Cell)]
    [MeasurementCategoryAttribute(MeasurementCategory.Reported)]
    public sealed partial class HspaDschDtxCountDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Called when units shall be added to the descriptor.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // Counts run from 0 to 100. The same bounds are set in OnPrepareUnit, and both must
            // change together.
            Add(DataModel.Unit.Count, 0, 100, DataModel.UnitOptions.SignalAnalysis);
        }

        /// <summary>
        /// Called when a unit descriptor needs to be modified before used.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)            
        {
            // Applied to each unit descriptor before use, so its value range matches the 0 to 100
            // bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 100);
        }

        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly HspaDschDtxCountDescriptor OneAndOnlyInstance = new HspaDschDtxCountDescriptor();

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static HspaDschDtxCountDescriptor Instance
        {
            // Returns the one static instance, which is created once when the type is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
