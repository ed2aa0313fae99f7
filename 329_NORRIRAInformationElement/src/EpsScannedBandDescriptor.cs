/*
 * Single shared descriptor for the EpsScannedBand element, whose attributes declare an Eps scanner
 * measurement of ScannedBand values carried in an Int32 array contract. FromContract casts the
 * general contract to that array form and builds the element from it, so a contract of any other
 * type makes the cast throw InvalidCastException.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Eps)]
    [ContainedEnumeration(typeof(ScannedBand))]
    [Description(InformationElementIdentity.EpsScannedBand)]
    [ContractType(typeof(InformationElementContract<Int32[]>))]
    [MultiplePropertyAccessor(
        PropertyAccessorType.ValueWithUnit,
        InformationElementDimensionIdentity.Aggregation)]
    [MeasurementCategory(MeasurementCategory.Scanner)]
    public sealed partial class EpsScannedBandDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        public static EpsScannedBandDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsScannedBand((InformationElementContract<Int32[]>)contract);
        }

        /// <summary>
        /// Initialized once when the type is first used; Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly EpsScannedBandDescriptor OneAndOnlyInstance =
            new EpsScannedBandDescriptor();
    }
}
