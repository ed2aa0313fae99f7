/*
 * Describes the cell-identity element to the framework. Its attributes classify it as an LTE
 * scanner measurement with one scanned EarfcnPci dimension and declare its contract payload as a
 * dictionary of int to int. A single shared instance rebuilds elements from contracts and
 * registers one unitless unit whose range, 0 to 503, matches the check in EpsScannedCellIdentity.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using Identity = IEIdentity;

    [MeasurementCategory( MeasurementCategory.Scanner )]
    [RadioTechnology( RadioTechnology.LTE )]
    [Description( Identity.EpsScannedCellIdentity )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Scanned, 0, IEDimension.EarfcnPci )]
    [NORRIRA.Refinement.Contract.ContractType( typeof( NORRIRA.Refinement.Contract.InformationElementContract<IDictionary<int, int>> ) )]
    public sealed class EpsScannedCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once during static initialisation and shared through Instance.
        /// </summary>
        static readonly EpsScannedCellIdentityDescriptor OneAndOnlyInstance = new EpsScannedCellIdentityDescriptor();

        public static EpsScannedCellIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract )
        {
            // The cast throws InvalidCastException for a contract with any other payload type.
            return new EpsScannedCellIdentity( (NORRIRA.Refinement.Contract.InformationElementContract<IDictionary<int, int>>)contract );
        }

        protected override void OnAddUnits()
        {
            Add( Unit.None, 0.0, 503.0, UnitOptions.Default, ".0" );
        }

        protected override void OnPrepareUnit( UnitDescriptor<int> unitDescriptor )
        {
            // Keep this range in step with IsElementValid, which also accepts 0 to 503 inclusive.
            unitDescriptor.ValueRange.Set( 0, 503 );
        }
    }
}
