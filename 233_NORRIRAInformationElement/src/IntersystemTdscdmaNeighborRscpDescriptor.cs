/*
 * Describes the RSCP element through one shared descriptor that registers a dBm unit bounded by
 * the ReceivedSignalCodePower limits and rebuilds elements from nullable double array contracts.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.IntersystemTdscdmaNeighborRscp)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.S3GRadioAccessBearer)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Index)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class IntersystemTdscdmaNeighborRscpDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Created once at type initialisation; Instance always returns it.
        /// </summary>
        private static readonly IntersystemTdscdmaNeighborRscpDescriptor OneAndOnlyInstance = new IntersystemTdscdmaNeighborRscpDescriptor();
        public static IntersystemTdscdmaNeighborRscpDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract of any other type makes the cast throw InvalidCastException.
            return new IntersystemTdscdmaNeighborRscp((InformationElementContract<double?[]>) informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // The bounds come from converting ReceivedSignalCodePower.MinValue and MaxValue to
            // dBm, and a null conversion falls back to 0. Only Range is set here, not Measuring.
            Add(Unit.Dbm, ReceivedSignalCodePower.MinValue.ToDouble(Unit.Dbm) ?? 0, ReceivedSignalCodePower.MaxValue.ToDouble(Unit.Dbm) ?? 0, UnitOptions.Range);
        }
    }
}
