/*
 * Registers the downlink RLC entity data mode element with the refinement framework through
 * attributes. These give its contained enumeration WcdmaRlcRadioBearerMode, the Layer3Message
 * group, the Rlc and Radio categories, and the Wcdma radio technology. They also give a time-type
 * accessor indexed by downlink radio bearer and an int-array contract. The generic argument
 * NotApplicable is used and no units are added here. A single descriptor comes from the static
 * constructor through Instance, and FromContract rebuilds the element.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementDimensionIdentity = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
using ContractTypeAttribute = NORRIRA.Refinement.Contract.ContractTypeAttribute;
using ContainedEnumerationAttribute = NORRIRA.Domain.Refinement.ContainedEnumerationAttribute;
using GroupAttribute = NORRIRA.Refinement.InformationElement.GroupAttribute;
using MeasurementCategoryAttribute = NORRIRA.DataModel.MeasurementCategoryAttribute;
using MultiplePropertyAccessorAttribute = NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute;
using MiscCategoryAttribute = NORRIRA.Refinement.InformationElement.MiscCategoryAttribute;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using GroupCategory = NORRIRA.Domain.Refinement.GroupCategory;
using MiscCategory = NORRIRA.Domain.Refinement.MiscCategory;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    [ContainedEnumeration(typeof(WcdmaRlcRadioBearerMode))]
    [Group(GroupCategory.Layer3Message)]
    [MiscCategory(MiscCategory.Rlc)]
    [MultiplePropertyAccessor(PropertyAccessorType.Time, InformationElementDimensionIdentity.WcdmaRlcDownlinkRadioBearer)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Description(InformationElementIdentity.WcdmaRlcRadioBearerDownlinkEntityDataMode)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {

        /// <summary>
        /// Hands out the one descriptor object made by the static constructor; no other instance is
        /// created in this class.
        /// </summary>
        public static WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor Instance

        {
            get

            {
                return OneAndOnlyInstance;
            }
        }

        private static readonly WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs once before the first static access, so Instance returns a constructed descriptor.
        /// </summary>
        static WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor()
        {
            OneAndOnlyInstance = new WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor();
        }

        /// <summary>
        /// The int array cast matches both ContractType and the InformationElementContract of Int32
        /// array that the element's ToContract produces. A contract of another type throws
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaRlcRadioBearerDownlinkEntityDataMode((InformationElementContract<int[]>)informationElementContract);
        }

    }
}
