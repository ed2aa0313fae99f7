/*
 * Single shared descriptor for the carrier-to-interference element. Its attributes tag it as
 * speech quality, WCDMA and no group, give it the element's identity as description, and give it
 * one Int32 property accessor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.SpeechQuality)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [Group(GroupCategory.None)]
    [Description(InformationElementIdentity.Speech_Quality__Carrier_To_Interference)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class GsmAmrCarrierToInterferenceDescriptor : ConcreteInformationElementDescriptor<int>
    {
        public static GsmAmrCarrierToInterferenceDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The static constructor builds the instance once, before the type is first used, so
        /// Instance always returns the same object.
        /// </summary>
        static GsmAmrCarrierToInterferenceDescriptor()
        {
            m_instance = new GsmAmrCarrierToInterferenceDescriptor();
        }

        private static readonly GsmAmrCarrierToInterferenceDescriptor m_instance;
    }
}
