/*
 * Uplink counterpart of the downlink bearer mode descriptor: one static instance, attributes keyed
 * by transport channel with an int-to-int dictionary contract and the bearer mode enumeration, and
 * FromContract rebuilding an uplink element.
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
    [Description(InformationElementIdentity.TdscdmaRadioBearerModeUplink)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory (NORRIRA.Domain.Refinement.MiscCategory.SystemInformation)]
    [MultiplePropertyAccessor(PropertyAccessorType.InformationElementData, InformationElementDimensionIdentity.TransportChannel)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [ContainedEnumeration(typeof(TdscdmaRadioBearerModeValue))]
    public sealed partial class TdscdmaRadioBearerModeUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Built once at static initialisation, this object is returned by Instance on every call.
        /// </summary>
        private static readonly TdscdmaRadioBearerModeUplinkDescriptor MInstance = new TdscdmaRadioBearerModeUplinkDescriptor();

        public static TdscdmaRadioBearerModeUplinkDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The explicit cast throws InvalidCastException for a contract of any other generic
            // type, so callers must pass the dictionary contract declared in ContractType.
            return new TdscdmaRadioBearerModeUplink((InformationElementContract<IDictionary<int, int>>)informationElementContract);
        }
    }
}
