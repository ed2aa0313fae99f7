/*
 * Describes the EpsScannedTimeOffset element as an LTE scanner measurement with EarfcnPci and
 * TimeOffset dimensions and a contract of int to double. The single shared instance rebuilds
 * elements from contracts. It registers a unitless unit whose range, 0 to 307199, matches the
 * check in EpsScannedTimeOffset.IsElementValid.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory( MeasurementCategory.Scanner )]
    [RadioTechnology( RadioTechnology.LTE )]
    [Description( IEIdentity.EpsScannedTimeOffset )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Scanned, 0, IEDimension.EarfcnPci )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Scanned, 1, IEDimension.TimeOffset )]
    [ContractType( typeof( InformationElementContract<IDictionary<int, double>> ) )]
    public sealed partial class EpsScannedTimeOffsetDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static readonly EpsScannedTimeOffsetDescriptor OneAndOnlyInstance = new EpsScannedTimeOffsetDescriptor();

        public static EpsScannedTimeOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract )
        {
            // The cast throws InvalidCastException unless the payload is a dictionary of int to
            // non-nullable double.
            return new EpsScannedTimeOffset( (InformationElementContract<IDictionary<int, double>>)contract );
        }

        protected override void OnAddUnits()
        {
            Add( Unit.None, 0.0, 307199.0,
                 UnitOptions.NotSupported );
        }

        protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
        {
            // Keep this range in step with IsElementValid so that display limits and validity
            // agree.
            unitDescriptor.ValueRange.Set( 0.0, 307199.0 );
        }
    }
}
