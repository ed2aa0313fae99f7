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
    // Mended: one dimension (EARFCN and PCI), which 055 takes as a multiple accessor and refuses as a multidimensional one.
    [MultiplePropertyAccessor( PropertyAccessorType.Scanned, IEDimension.EarfcnPci )]
    [NORRIRA.Refinement.Contract.ContractType( typeof( NORRIRA.Refinement.Contract.InformationElementContract<IDictionary<int, int>> ) )]
    public sealed partial class EpsScannedCellIdentityDescriptor : ConcreteInformationElementDescriptor<int>
    {
        static readonly EpsScannedCellIdentityDescriptor OneAndOnlyInstance = new EpsScannedCellIdentityDescriptor();

        public static EpsScannedCellIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract )
        {
            return new EpsScannedCellIdentity( (NORRIRA.Refinement.Contract.InformationElementContract<IDictionary<int, int>>)contract );
        }

        protected override void OnAddUnits()
        {
            Add( Unit.None, 0, 503, UnitOptions.Default );
        }

        protected override void OnPrepareUnit( UnitDescriptor<int> unitDescriptor )
        {
            unitDescriptor.ValueRange.Set( 0, 503 );
        }
    }
}
