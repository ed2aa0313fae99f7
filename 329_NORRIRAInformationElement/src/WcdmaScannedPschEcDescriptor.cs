/*
 * Describes the WcdmaScannedPschEc element to the refinement framework through its attributes. It
 * is a WCDMA scanning measurement with two dimensions, indexed 0 and 1 and read as double, carried
 * in a contract that holds an int-to-double dictionary. One shared instance is built in the static
 * constructor and returned by Instance, which the composer uses to check coordinates and derive
 * dictionary keys.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.WcdmaScannedPschEc)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 0, InformationElementDimensionIdentity.UarfcnPn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 1, InformationElementDimensionIdentity.UarfcnPnSpecificPilot)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    public sealed partial class WcdmaScannedPschEcDescriptor : UtranRscpDescriptorBase
    {
        #region Properties

        public static WcdmaScannedPschEcDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The cast assumes the contract was built with the dictionary type named in ContractType.
        /// A contract of any other type makes the cast throw InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaScannedPschEc((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        #endregion

        static WcdmaScannedPschEcDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedPschEcDescriptor();
        }

        #region InstanceVariables

        private static readonly WcdmaScannedPschEcDescriptor OneAndOnlyInstance;

        #endregion
    }
}
