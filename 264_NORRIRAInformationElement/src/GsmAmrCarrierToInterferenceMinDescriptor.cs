/*
 * Single shared descriptor for the minimum carrier-to-interference element. Its attributes tag it
 * as speech quality, WCDMA and no group, give it the minimum element's identity as description,
 * and give it one Int32 property accessor, in the same way as the current-value descriptor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [Description(InformationElementIdentity.Speech_Quality__Carrier_To_Interference_Min)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class GsmAmrCarrierToInterferenceMinDescriptor : ConcreteInformationElementDescriptor<int>
    {
        public static GsmAmrCarrierToInterferenceMinDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Runs once before the type is first used, so every caller of Instance gets the same
        /// descriptor.
        /// </summary>
        static GsmAmrCarrierToInterferenceMinDescriptor()
        {
            m_instance = new GsmAmrCarrierToInterferenceMinDescriptor();
        }

        private static readonly GsmAmrCarrierToInterferenceMinDescriptor m_instance;
    }
}
