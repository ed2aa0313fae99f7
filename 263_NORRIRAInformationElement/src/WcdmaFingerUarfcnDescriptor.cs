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
    [Domain.Refinement.Description( IdentityRepo.InformationElementIdentity.WcdmaFingerUarfcn )]
    [ContractType(typeof(InformationElementContract<IDictionary<int, short>>))]
    [RadioTechnology( IdentityRepo.RadioTechnology.Rel99 )]
    [MiscCategory( MiscCategory.FingerInformation )]
    [Group( GroupCategory.Layer1 )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   0,  InformationElementDimensionIdentity.WcdmaFingerId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   1,  InformationElementDimensionIdentity.RadioTechnologyTypeId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   2,  InformationElementDimensionIdentity.ServingSetIndex )]
    public sealed partial class WcdmaFingerUarfcnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Public Methods

        /// <summary>
        /// Creates information element from contract.
        /// </summary>
        /// <param name="informationElementContract">Contract instance from which the information element instance will be created.</param>
        /// <returns>Information element instance.</returns>
        protected override Domain.Refinement.InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract )
        {
            // The cast goes through object to compile between unrelated contract types. Any
            // contract other than InformationElementContract<IDictionary<int, short>> throws
            // InvalidCastException at run time. This type must match the ContractType attribute.
            // Dimension 2 is the serving set index, unlike the by-position descriptor, which uses
            // the finger index.
            return new WcdmaFingerUarfcn(
                (InformationElementContract<IDictionary<int, short>>) (object) informationElementContract );
        }

        #endregion

        #region Units

        /// <summary>
        /// On add units override.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Formatted and raw values share the bounds 0 to 16383. The upper bound is below the
            // short maximum of 32767, so the contract's short values hold the whole range.
            Add( Unit.NotApplicable, 0, 16383, UnitOptions.Formatted | UnitOptions.Value );
        }

        /// <summary>
        /// On prepare units override.
        /// </summary>
        /// <param name="unitDescriptor">Unit descriptor.</param>
        protected override void OnPrepareUnit( UnitDescriptor<short> unitDescriptor )
        {
            // These bounds must equal those in OnAddUnits. If they differ, a value such as 16384
            // would be accepted by one and rejected by the other.
            unitDescriptor.ValueRange.Set( 0, 16383 );
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Instance of descriptor object - this class uses singleton pattern
        /// </summary>
        public static WcdmaFingerUarfcnDescriptor Instance
        {
            get
            {
                // The single instance comes from the static readonly initializer, which runs once
                // per type.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// OneAndOnlyInstance field is marked readonly to prevent its value to be changed => singleton property is safe.
        /// </summary>
        private static readonly WcdmaFingerUarfcnDescriptor OneAndOnlyInstance = new WcdmaFingerUarfcnDescriptor();

        #endregion
    }
}
