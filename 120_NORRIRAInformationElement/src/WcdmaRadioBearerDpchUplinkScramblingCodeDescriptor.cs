/*
 * Describes the int scrambling-code element through one shared descriptor. Its attributes bind it
 * to InformationElementContract<int> and a direct single-property accessor. FromContract rebuilds
 * the element from that contract, and the two unit hooks declare the native value range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaRadioBearerDpchUplinkScramblingCode)]
    [ContractType(typeof(InformationElementContract<int>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Protocol)]
    [Group(GroupCategory.ServingChannel)]
    [SinglePropertyAccessor(PropertyAccessorType.Direct)]
    public sealed partial class WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Assigned once in the static constructor and returned by Instance.
        /// </summary>
        private static readonly WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor OneAndOnlyInstance;

        static WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor()
        {
            OneAndOnlyInstance = new WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor();
        }

        public static WcdmaRadioBearerDpchUplinkScramblingCodeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract not of type InformationElementContract<int> throws InvalidCastException
            // on this cast.
            return new WcdmaRadioBearerDpchUplinkScramblingCode((InformationElementContract<int>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // The native unit is the default and spans 1 to 17000000. OnPrepareUnit repeats these
            // bounds, so changing one without the other leaves the unit list and the value range
            // disagreeing.
            Add(Unit.NativeValue, 1, 17000000, UnitOptions.IsDefault | UnitOptions.IsNative);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 17000000);
        }
    }
}
