namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The singletone descriptor of the EGPRS MS Out Of Memory information element.
    /// </summary>
    [Group(GroupCategory.Status)]
    [Description(115033)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MiscCategory(MiscCategory.Handover)]
    [SinglePropertyAccessor]
    public sealed partial class EgprsMsOutOfMemoryDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type initializes; Instance always hands out this object.
        /// </summary>
        private static readonly EgprsMsOutOfMemoryDescriptor OneAndOnlyInstance = new EgprsMsOutOfMemoryDescriptor();

        /// <summary>
        /// Gets the only instance of the descriptor.
        /// </summary>
        public static EgprsMsOutOfMemoryDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }

    /// <summary>
    /// Represents EGPRS MS out of memory event
    /// </summary>
    public sealed partial class EgprsMsOutOfMemory : Event<EgprsMsOutOfMemory, NotApplicable>
    {
        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            // The event carries no value, so its text is always empty.
            return string.Empty;
        }
    }

    /// <summary>
    /// A base class for <seealso cref="EgprsMsOutOfMemory"/> composer.
    /// </summary>
    [ComposesInformationElement(115033)]
    public abstract class EgprsMsOutOfMemoryComposer : Composer 
    {
        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void Create(UtcTime utcTime)
        {
            // Composer id 115033 matches the descriptor's Description id. The event carries only
            // the time and this composer's provider identity, with no payload.
            this.Send(new EgprsMsOutOfMemory(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
