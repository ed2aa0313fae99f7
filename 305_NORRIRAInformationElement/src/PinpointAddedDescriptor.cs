namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Description of the event
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Signaling)]
    [MiscCategory(MiscCategory.PinpointalvoZo)]
    [Description(InformationElementIdentity.PinpointAdded)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class PinpointAddedDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly PinpointAddedDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static PinpointAddedDescriptor()
        {
            // Unlike the other descriptors, this one is classified by MeasurementCategory and sets
            // no RadioTechnology or Group. The instance is built once here.
            OneAndOnlyInstance = new PinpointAddedDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static PinpointAddedDescriptor Instance
        {
            get
            {
                // Always the same, non-null object.
                return OneAndOnlyInstance;
            }
        }
    }
}
