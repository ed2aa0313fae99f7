namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes a <see cref="PttEnd">PttEnd Event</see>.
    /// </summary>
    [Description(InformationElementIdentity.PttEnd)]
    [MeasurementCategory(MeasurementCategory.Control)]
    [MiscCategory(MiscCategory.ProtocolEvent)]
    [SinglePropertyAccessor(Int32.MaxValue, "PttEnd", PropertyAccessorType.Event)]
    public sealed partial class PttEndDescriptor :
        EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "PttEnd";
        private static readonly PttEndDescriptor TheInstance;

        /// <summary>
        /// Gets the one and only instance of the <see cref="PttEndDescriptor"/>
        /// class.
        /// </summary>
        /// <value>The one and only instance of the
        /// <see cref="PttEndDescriptor"/> class.</value>
        public static PttEndDescriptor Instance
        {
            get { return TheInstance; }
        }

        /// <summary>
        /// Initializes static members of the <see cref="PttEndDescriptor"/> class.
        /// </summary>
        static PttEndDescriptor()
        {
            TheInstance = new PttEndDescriptor();
        }
    }
}
