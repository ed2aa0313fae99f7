/*
 * Declares the descriptor for the speech codec control element as one shared instance. Its
 * attributes tie it to the element's identity, the mobile behavior category, GSM, a custom
 * property accessor and the MobileBehaviorModified enumeration used for its text.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;

    [Description(InformationElementIdentity.GsmSpeechCodecControl)]
    [MiscCategory(MiscCategory.MsBehavior)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Custom)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    public sealed partial class SpeechCodecControlDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly SpeechCodecControlDescriptor m_instance;

        public static SpeechCodecControlDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        #region Constructor 

        /// <summary>
        /// Initializes static members of the SpeechCodecControlDescriptor class.
        /// </summary>
        static SpeechCodecControlDescriptor()
        {
            // The runtime runs this static constructor once, before Instance is first read, so
            // Instance always returns this same object.
            m_instance = new SpeechCodecControlDescriptor();
        }

        #endregion
    }
}
