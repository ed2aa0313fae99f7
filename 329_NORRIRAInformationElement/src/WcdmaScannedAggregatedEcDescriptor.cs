/*
 * Describes the aggregated Ec element as a single shared descriptor. Its attributes declare the
 * element's contract type and its two coordinate dimensions: position 0 is UARFCN and position 1
 * is pilot. FromContract turns an incoming contract back into the element. The Ec composer reads
 * Instance to check each (uarfcn, pilot) coordinate and map it to the integer key of its working
 * dictionary, so the dimension order here must match the order AddValue builds its coordinate
 * array.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Multidimensional, 0, InformationElementDimensionIdentity.UarfcnDimension)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Multidimensional, 1, InformationElementDimensionIdentity.PilotDimension)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedAggregatedEc)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed partial class WcdmaScannedAggregatedEcDescriptor
        :
        UtranRscpDescriptorBase
    {
        #region Public Interface

        /// <summary>
        /// Provides the one and only instance of this class.
        /// </summary>
        public static WcdmaScannedAggregatedEcDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Protected Interface

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast through object throws InvalidCastException at run time if the contract is
            // not the dictionary-of-int-to-double form that the ContractType attribute declares.
            return new WcdmaScannedAggregatedEc((InformationElementContract<IDictionary<int, double>>)(object)informationElementContract);
        }

        #endregion

        #region Implementation

        // Static initialisation
        static WcdmaScannedAggregatedEcDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedAggregatedEcDescriptor();
        }

        // One and only instance of this class.
        private static readonly WcdmaScannedAggregatedEcDescriptor OneAndOnlyInstance;

        #endregion
    }
}
