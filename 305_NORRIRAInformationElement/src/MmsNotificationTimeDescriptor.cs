/*
 * Carries the attribute metadata of the MMS notification time information element and shares one
 * descriptor object, made by the static constructor and exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Metadata for the MMS notification information element.</summary>
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Indirect)]
    [Description(InformationElementIdentity.MmsNotificationTime)]
    [MiscCategory(MiscCategory.Performance)]
    [MeasurementCategory(MeasurementCategory.Service)]
    public sealed partial class MmsNotificationTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Declared const so it can serve as the name argument of the SinglePropertyAccessor
        /// attribute on the class.
        /// </summary>
        private const string InformationElementName = "MmsNotificationTime";

        private static readonly MmsNotificationTimeDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance of this concrete <see cref="MmsNotificationTimeDescriptor" />.</summary>
        public static MmsNotificationTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once per application domain before any static member is used, so Instance never
        /// returns an unassigned field.
        /// </summary>
        static MmsNotificationTimeDescriptor()
        {
            OneAndOnlyInstance = new MmsNotificationTimeDescriptor();
        }
    }
}
