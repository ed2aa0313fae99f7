using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The enum declared here should match the AqmAlgorithmType value of the element, since ToInt32
    /// exposes that enum as an int.
    /// </summary>
    [ContainedEnumeration(typeof(AqmAlgorithmType))]
    [Description(InformationElementIdentity.AqmAlgorithmUplink)]
    [SinglePropertyAccessor(PropertyAccessorType.AllPropertiesVisible)]
    [MeasurementCategory(MeasurementCategory.WbAmr)]
    [MiscCategory(MiscCategory.Reserved_High)]
    [Group(GroupCategory.Off)]
    public sealed partial class AqmAlgorithmUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The only instance of this class, it is a singleton.
        /// </summary>
        private static readonly AqmAlgorithmUplinkDescriptor OneAndOnlyInstance = new AqmAlgorithmUplinkDescriptor();

        /// <summary>
        /// Gets the only instance of this class. This class is a singleton.
        /// </summary>
        public static AqmAlgorithmUplinkDescriptor Instance
        {
            // Every call returns the same instance, created once when the class is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
