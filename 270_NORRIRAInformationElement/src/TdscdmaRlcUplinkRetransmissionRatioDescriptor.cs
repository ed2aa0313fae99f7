using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// One value per radio bearer. The contract holds a nullable double per entry, so single
    /// bearers can lack a value. Units and ranges come from PercentageDescriptorBase.
    /// </summary>
    [MiscCategory(MiscCategory.Protocol)]
    [Description(InformationElementIdentity.TdscdmaRlcUplinkRetransmissionRatio)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.IdentityVersionAndDimension, InformationElementDimensionIdentity.RadioBearer)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    public sealed partial class TdscdmaRlcUplinkRetransmissionRatioDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        ///     One and only instance.
        /// </summary>
        private static readonly TdscdmaRlcUplinkRetransmissionRatioDescriptor OnlyInstance = new TdscdmaRlcUplinkRetransmissionRatioDescriptor();

        /// <summary>
        ///     Gets one and only instance.
        /// </summary>
        public static TdscdmaRlcUplinkRetransmissionRatioDescriptor Instance
        {
            get
            {
                // Created once by the static initializer, and shared by every caller.
                return OnlyInstance;
            }
        }

        /// <summary>
        ///     Create an information element from the provided contract object.
        /// </summary>
        /// <param name="informationElementContract">
        ///     The contract object to create from.
        /// </param>
        /// <returns>
        ///     The information element constructed from the contract.
        /// </returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be the Double?[] form declared in ContractType. Any other contract
            // type makes this cast throw InvalidCastException.
            return new TdscdmaRlcUplinkRetransmissionRatio((InformationElementContract<Double?[]>)informationElementContract);
        }
    }
}
