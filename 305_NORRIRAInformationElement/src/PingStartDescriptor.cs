/*
 * Singleton descriptor for the PingStart event, classified as a data measurement and an event and
 * bound to its information element identity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    [Description(InformationElementIdentity.PingStart)]
    [MiscCategory(MiscCategory.Event)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    public sealed partial class PingStartDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Runs once before the type's first use, so Instance always returns the same object.
        /// </summary>
        static PingStartDescriptor()
        {
            OneAndOnlyInstance = new PingStartDescriptor();
        }

        public static PingStartDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This is a const because attribute arguments must be compile-time constants; it is passed
        /// to SinglePropertyAccessor together with int.MaxValue.
        /// </summary>
        private const string InformationElementName = "PingStart";
        private static readonly PingStartDescriptor OneAndOnlyInstance;
    }
}
