/*
 * Declares the descriptor for the serving cell list active element as one shared instance. Its
 * attributes bind it to the element's identity, the mobile behavior category, GSM, a custom
 * property accessor and the MobileBehaviorModified enumeration behind its text.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;

    [Description(InformationElementIdentity.TdScdmaServingCellListActive)]
    [MiscCategory(MiscCategory.MsBehavior)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Custom)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    public sealed partial class ServingCellListActiveDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly ServingCellListActiveDescriptor m_instance;

        public static ServingCellListActiveDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        #region Constructor 

        /// <summary>
        /// Initializes static members of the ServingCellListActiveDescriptor class.
        /// </summary>
        static ServingCellListActiveDescriptor()
        {
            // The runtime runs this static constructor once, before Instance is first read, so
            // every read of Instance returns this one object.
            m_instance = new ServingCellListActiveDescriptor();
        }

        #endregion
    }
}
