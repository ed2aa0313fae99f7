using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using IdentityRepo = NORRIRA.IdentityRepository;
using WcdmaRefinement = NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element descriptor for Wcdma Finger Uarfcns.
    /// </summary>
    [MeasurementCategory( MeasurementCategory.L0 )]
    [Domain.Refinement.Description( IdentityRepo.InformationElementIdentity.WcdmaFingerUarfcnByPosition )]
    [RadioTechnology( IdentityRepo.RadioTechnology.Rel99 )]
    [MiscCategory( MiscCategory.FingerInformation )]
    [Group( GroupCategory.Layer1 )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   0,  InformationElementDimensionIdentity.WcdmaFingerId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   1,  InformationElementDimensionIdentity.RadioTechnologyTypeId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   2,  InformationElementDimensionIdentity.FingerIndex )]
    [ContractType(typeof(InformationElementContract<IDictionary<int, short>>))]
    public sealed partial class WcdmaFingerUarfcnByPositionDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Public Methods

        /// <summary>
        /// Creates information element from contract.
        /// </summary>
        /// <param name="informationElementContract">Contract instance from which the information element instance will be created.</param>
        /// <returns>Information element instance.</returns>
        protected override Domain.Refinement.InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract )
        {
            // The cast through object compiles for unrelated contract types and fails at run time
            // with InvalidCastException unless the contract is
            // InformationElementContract<IDictionary<int, short>>. That type must match the
            // ContractType attribute and the short type argument of the base class.
            return new WcdmaFingerUarfcnByPosition(
                (InformationElementContract<IDictionary<int, short>>) (object) informationElementContract );
        }

        #endregion

        #region Units

        /// <summary>
        /// On add units override.
        /// </summary>
        protected override void OnAddUnits()
        {
            // This declares 0 to 16383 as the bounds for both the formatted and the raw value.
            // 16383 is below the short maximum of 32767, so every value in range fits the
            // contract's short type.
            Add( Unit.NotApplicable, 0, 16383, UnitOptions.Formatted | UnitOptions.Value );
        }

        /// <summary>
        /// On prepare units override.
        /// </summary>
        /// <param name="unitDescriptor">Unit descriptor.</param>
        protected override void OnPrepareUnit( UnitDescriptor<short> unitDescriptor )
        {
            // Keep these bounds equal to those in OnAddUnits. For example, widening only this one
            // to 20000 would leave the unit and its value range disagreeing.
            unitDescriptor.ValueRange.Set( 0, 16383 );
        }

        #endregion

        #region Singleton
        /// <summary>
        /// Instance of descriptor object - this class uses singleton pattern
        /// </summary>
        public static WcdmaFingerUarfcnByPositionDescriptor Instance
        {
            get
            {
                // The static readonly initializer runs once, so every caller shares the same
                // descriptor.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// OneAndOnlyInstance field is marked readonly to prevent its value to be changed => singleton property is safe.
        /// </summary>
        private static readonly WcdmaFingerUarfcnByPositionDescriptor OneAndOnlyInstance = new WcdmaFingerUarfcnByPositionDescriptor();

        #endregion
    }
}
