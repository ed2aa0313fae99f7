using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The enum declared here should match the AqmSourceValue of the element, since ToInt32 exposes
    /// that enum as an int.
    /// </summary>
    [ContainedEnumeration(typeof(AqmSourceValue))]
    [Description(InformationElementIdentity.AqmSourceUplink)]
    [SinglePropertyAccessor(PropertyAccessorType.AllPropertiesVisible)]
    [MeasurementCategory(MeasurementCategory.WbAmr)]
    [MiscCategory(MiscCategory.Reserved_High)]
    [Group(GroupCategory.Off)]
    public sealed partial class AqmSourceUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The only instance of this class, it is a singleton.
        /// </summary>
        private static readonly AqmSourceUplinkDescriptor OneAndOnlyInstance = new AqmSourceUplinkDescriptor();

        /// <summary>
        /// Gets the only instance of this class. This class is a singleton.
        /// </summary>
        public static AqmSourceUplinkDescriptor Instance
        {
            // Every call returns the same instance, created once when the class is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
