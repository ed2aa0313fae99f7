namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor of the EpsNasTimerExpiry InformationElement.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [Description(InformationElementIdentity.EpsNasTimerExpiry)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.Decoding)]
    public sealed partial class EpsNasTimerExpiryDescriptor : EventDescriptor<int>
    {
        /// <summary>
        /// The one and only instance of <see cref="EpsNasTimerExpiryDescriptor"/>.
        /// </summary>
        private static readonly EpsNasTimerExpiryDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsNasTimerExpiryDescriptor"/> class.
        /// </summary>
        static EpsNasTimerExpiryDescriptor()
        {
            OneAndOnlyInstance = new EpsNasTimerExpiryDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this <see cref="EpsNasTimerExpiryDescriptor"/>.
        /// </summary>
        public static EpsNasTimerExpiryDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
