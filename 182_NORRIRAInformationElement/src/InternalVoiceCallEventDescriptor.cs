/*
 * Supplies the one shared descriptor for the internal voice call event. Its attributes mark it as
 * applying to TD-SCDMA, WCDMA, GSM, LTE and CDMA, in the radio category and normal group.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.TdScdma)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Radio)]
    [Description(InformationElementIdentity.InternalVoiceCallEvent)]
    [Group(GroupCategory.Normal)]
    public sealed class InternalVoiceCallEventDescriptor : InternalEventDescriptor
    {
        /// <summary>
        /// The field is built once by the static initializer, and the private constructor makes
        /// every caller share this single initialized object through Instance.
        /// </summary>
        private static readonly InternalVoiceCallEventDescriptor OneAndOnlyInstance = new InternalVoiceCallEventDescriptor();

        private InternalVoiceCallEventDescriptor()
        {
            this.Initialize();
        }

        public static InternalVoiceCallEventDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
