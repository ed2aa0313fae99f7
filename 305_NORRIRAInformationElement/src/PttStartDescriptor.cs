/*
 * Singleton descriptor for the PttStart event, classified as a data measurement and an event and
 * bound to its information element identity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using IdentityRepository;

    [SinglePropertyAccessor(int.MaxValue, InformationElementName)]
    [MeasurementCategory(MeasurementCategory.Data)]
    [MiscCategory(MiscCategory.Event)]
    [Description(InformationElementIdentity.PttStart)]
    public sealed partial class PttStartDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor fills TheInstance before any static member is read, so Instance
        /// never returns null.
        /// </summary>
        static PttStartDescriptor()
        {
            TheInstance = new PttStartDescriptor();
        }

        public static PttStartDescriptor Instance
        {
            get
            {
                return TheInstance;
            }
        }

        /// <summary>
        /// This is a const because it is used as an attribute argument, paired with int.MaxValue,
        /// as in the other descriptors here.
        /// </summary>
        private const string InformationElementName = "PttStart";
        private static readonly PttStartDescriptor TheInstance;
    }
}
