/*
 * Declares the downlink radio bearer mode descriptor and exposes one static instance of it. Its
 * attributes mark the data as keyed by transport channel, carried in a contract of int-to-int
 * dictionary and drawn from the bearer mode enumeration. FromContract turns such a contract back
 * into a downlink element.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaRadioBearerModeDownlink)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory (NORRIRA.Domain.Refinement.MiscCategory.SystemInformation)]
    [MultiplePropertyAccessor(PropertyAccessorType.InformationElementData, InformationElementDimensionIdentity.TransportChannel)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [ContainedEnumeration(typeof(TdscdmaRadioBearerModeValue))]
    public sealed partial class TdscdmaRadioBearerModeDownlinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This sole instance is built at static initialisation and is what Instance returns.
        /// </summary>
        private static readonly TdscdmaRadioBearerModeDownlinkDescriptor MInstance = new TdscdmaRadioBearerModeDownlinkDescriptor();

        public static TdscdmaRadioBearerModeDownlinkDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The explicit cast throws InvalidCastException for any contract that is not the
            // int-to-int dictionary contract named in ContractType. A null contract passes the
            // cast as null.
            return new TdscdmaRadioBearerModeDownlink((InformationElementContract<IDictionary<int, int>>)informationElementContract);
        }
    }
}
