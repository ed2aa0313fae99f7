/*
 * Describes the WCDMA number-of-codes information element as an integer-valued element and exposes
 * one shared descriptor object.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.WCDMA)]
    [Description(InformationElementIdentity.Hspa_PdschNumberOfHspdschCodes)]
    [MiscCategory(MiscCategory.Miscellaneous)]
    [SinglePropertyAccessor(PropertyAccessorType.Mobile)]
    public sealed partial class HsPdschNumberOfCodesDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly HsPdschNumberOfCodesDescriptor m_instance;
        /// <summary>
        /// The static constructor runs once, before the type is first used, so Instance always
        /// returns this same object.
        /// </summary>
        static HsPdschNumberOfCodesDescriptor()
        {
            m_instance = new HsPdschNumberOfCodesDescriptor();
        }
        public static HsPdschNumberOfCodesDescriptor Instance
        {
            get
            {
            return m_instance;
            }
        }
    }
}
