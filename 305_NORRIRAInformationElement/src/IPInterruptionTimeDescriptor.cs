/*
 * Describes the IP interruption time information element through its class attributes and hands
 * out one shared descriptor, created once in the static constructor and read back through
 * Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Metadata for the IP Interruption Time information element.</summary>
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Indirect)]
    [Description(InformationElementIdentity.IPInterruptionTime)]
    [MiscCategory(MiscCategory.Performance)]
    [MeasurementCategory(MeasurementCategory.Service)]
    public sealed partial class IPInterruptionTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Kept const because the SinglePropertyAccessor attribute takes it as an argument, and
        /// attribute arguments must be compile-time constants.
        /// </summary>
        private const string InformationElementName = "IPInterruptionTime";

        private static readonly IPInterruptionTimeDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance of this concrete <see cref="IPInterruptionTimeDescriptor" />.</summary>
        public static IPInterruptionTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so every caller gets the same
        /// object.
        /// </summary>
        static IPInterruptionTimeDescriptor()
        {
            OneAndOnlyInstance = new IPInterruptionTimeDescriptor();
        }
    }
}
