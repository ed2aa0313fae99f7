namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// The singletone descriptor of the EvDo access failure information element.
    /// </summary>
    [Group(GroupCategory.Status)]
    [Description(115034)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [MiscCategory(MiscCategory.Handover)]
    [SinglePropertyAccessor]
    public sealed partial class EvDoAccessFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type initializes; Instance always hands out this object.
        /// </summary>
        private static readonly EvDoAccessFailureDescriptor OneAndOnlyInstance = new EvDoAccessFailureDescriptor();

        /// <summary>
        /// Gets the singleton instance of the <seealso cref="EvDoAccessFailure"/> <seealso cref="InformationElementDescriptor"/>.
        /// </summary>
        /// <value>
        /// The singleton instance of the <seealso cref="EvDoAccessFailure"/> <seealso cref="InformationElementDescriptor"/>.
        /// </value>
        public static EvDoAccessFailureDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }

    /// <summary>
    /// The EvDo Access Failure information element.
    /// </summary>
    public sealed partial class EvDoAccessFailure : Event<EvDoAccessFailure, EvDoAccessFailureInformation>
    {
        /// <summary>
        /// Gets the cause.
        /// </summary>
        /// <value>The cause.</value>
        [ExportedProperty]
        public EvDoAccessFailureInformation Casue
        {
            get
            {
                // Casue returns the whole information value, not a single field taken from it; the
                // exported property keeps this name.
                return this.Value;
            }
        }

        /// <summary>
        /// Returns a string that represents the value.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // The fixed prefix marks the event kind in the text, ahead of the value's own string.
            return "EvDoAccessFailure: " + this.Value.StringValue();
        }
    }
}
