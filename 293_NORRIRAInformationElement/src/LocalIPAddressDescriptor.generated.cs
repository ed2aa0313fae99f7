/*
 * Holds the single descriptor object for the local IP address element, created by the static
 * constructor and read through Instance. Its attributes place it in the TCP and Other categories
 * and mark its one property accessor as a key rather than data, and its generic argument is
 * NotApplicable.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.TCP)]
    [MiscCategory(MiscCategory.Other)]
    [Description(InformationElementIdentity.LocalIPAddress)]
    [SinglePropertyAccessor(int.MaxValue, "LocalIPAddress", PropertyAccessorType.Key)]
    public sealed partial class LocalIPAddressDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private const string InformationElementName = "LocalIPAddress";

        private static readonly LocalIPAddressDescriptor m_instance;

        public static LocalIPAddressDescriptor Instance
        {
            get
            {
                return LocalIPAddressDescriptor.m_instance;
            }
        }

        /// <summary>
        /// Runs before the first access to Instance, so callers get this one object.
        /// </summary>
        static LocalIPAddressDescriptor()
        {
            LocalIPAddressDescriptor.m_instance = new LocalIPAddressDescriptor();
        }
    }
}
