/*
 * Supplies the metadata for the downlink transport channel type element. Attributes declare the
 * integer array contract, the contained WcdmaTransportChannelType enumeration, category, radio
 * technology, indexed accessor and serving measurement category. One instance is created in the
 * static constructor and shared through Instance. FromContract turns an integer array contract
 * back into the element.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes an element of a collection of enumeration values representing the Wcdma Transport ChannelDownlink Type..
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK.")]

    [ContractType(typeof(InformationElementContract<int[]>))]
    [Description(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelDownlinkType)]
    
    [MiscCategory(Domain.Refinement.MiscCategory.AccessStratum)]
    [ContainedEnumeration(typeof(WcdmaTransportChannelType))]
    
    [Group(GroupCategory.None)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Wcdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.Indexed, InformationElementDimensionIdentity.Indexed)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Serving)]
    public sealed partial class WcdmaTransportChannelDownlinkTypeDescriptor : 
                                    ConcreteInformationElementDescriptor<
                                        int> // Inheritor must be public for it work with reflection.
    {
        /// <summary>
        /// The single shared descriptor, assigned once by the static constructor before Instance is
        /// first read.
        /// </summary>
        private static readonly WcdmaTransportChannelDownlinkTypeDescriptor OneAndOnlyInstance;

        static WcdmaTransportChannelDownlinkTypeDescriptor()
        {
            OneAndOnlyInstance = new WcdmaTransportChannelDownlinkTypeDescriptor();
        }
        
        /// <summary>
        /// Returns the same descriptor on every call.
        /// </summary>
        public static WcdmaTransportChannelDownlinkTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <inheritdoc/>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast expects the integer array contract named in ContractType; a contract of
            // another type makes it throw InvalidCastException.
            return new WcdmaTransportChannelDownlinkType(
                                            (InformationElementContract<int[]>)informationElementContract);
        }
    }
}
