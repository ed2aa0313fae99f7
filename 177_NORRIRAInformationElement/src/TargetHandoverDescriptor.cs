/*
 * Declares the target handover descriptor as one shared instance. Its attributes tie it to its
 * identity, the mobile behavior category, GSM and a custom property accessor. It names no
 * contained enumeration, which fits the element's numeric text.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;

    [Description(InformationElementIdentity.GsmTargetHandover)]
    [MiscCategory(MiscCategory.MsBehavior)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Custom)]
    public sealed partial class TargetHandoverDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly TargetHandoverDescriptor m_instance;

        public static TargetHandoverDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        #region Constructor 

        /// <summary>
        /// Initializes static members of the TargetHandoverDescriptor class.
        /// </summary>
        static TargetHandoverDescriptor()
        {
            // Runs once, before Instance is first read, so Instance always returns this object.
            m_instance = new TargetHandoverDescriptor();
        }

        #endregion
    }
}
