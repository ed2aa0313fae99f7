/*
 * Registers the downlink radio bearer identifier element with the refinement framework. The
 * attributes give its identity, a rate-type accessor indexed by downlink radio bearer, a byte
 * array contract, the Wcdma radio technology and the Rlc category. The descriptor works on byte
 * values, declaring one unit, None, over the full byte range. A single shared instance comes
 * through Instance, and FromContract rebuilds the element.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
using ContractTypeAttribute = NORRIRA.Refinement.Contract.ContractTypeAttribute;
using MeasurementCategoryAttribute = NORRIRA.DataModel.MeasurementCategoryAttribute;
using MultiplePropertyAccessorAttribute = NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute;
using MiscCategoryAttribute = NORRIRA.Refinement.InformationElement.MiscCategoryAttribute;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using MiscCategory = NORRIRA.Domain.Refinement.MiscCategory;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkId)]
    [MultiplePropertyAccessor(PropertyAccessorType.Rate, InformationElementDimensionIdentity.WcdmaRlcDownlinkRadioBearer)]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Rlc)]
    public sealed partial class WcdmaRlcRadioBearerDownlinkIdDescriptor : ConcreteInformationElementDescriptor<byte>
    {

        /// <summary>
        /// Returns the one descriptor built by the static constructor.
        /// </summary>
        public static WcdmaRlcRadioBearerDownlinkIdDescriptor Instance

        {
            get

            {
                return OneAndOnlyInstance;
            }
        }

        private static readonly WcdmaRlcRadioBearerDownlinkIdDescriptor OneAndOnlyInstance;

        static WcdmaRlcRadioBearerDownlinkIdDescriptor()
        {

            OneAndOnlyInstance = new WcdmaRlcRadioBearerDownlinkIdDescriptor();
        }

        /// <summary>
        /// The cast matches the byte array contract declared in ContractType and produced by the
        /// element's ToContract; any other contract type throws.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new WcdmaRlcRadioBearerDownlinkId((InformationElementContract<byte[]>)contract);
        }

        /// <summary>
        /// Adds a single unit, None, so identifiers are shown without a unit.
        /// </summary>
        protected override void OnAddUnits()
        {

            // The declared span is 0 to 255, which includes the 255 that the element rejects as
            // invalid; that marker is filtered by the element, not by this range.
            base.Add(Unit.None, (byte)0, byte.MaxValue, UnitOptions.Default);
        }

        /// <summary>
        /// Sets the same 0 to 255 range on the unit descriptor, so it matches the bounds given when
        /// the unit was added.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {

            unitDescriptor.ValueRange.Set((byte)0, (byte)byte.MaxValue);
        }
    }
}
