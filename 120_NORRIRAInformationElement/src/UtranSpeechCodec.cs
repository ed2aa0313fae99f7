/*
 * Carries the speech codec of the serving UTRAN cell as an information element holding a
 * SpeechCodecValue and serialized as an int. The composer keeps the last sent element in
 * LatestUtranSpeechCodec and sends a replacement only when the codec changes or context is lost.
 * The descriptor singleton rebuilds elements from their int contract. ToContract and FromContract
 * must agree on InformationElementContract<int>, which the Contract alias fixes.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using Contract = NORRIRA.Refinement.Contract.InformationElementContract<int>;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Speech codec used to transfer voice in the serving UTRAN cell.
    /// </summary>
    public partial class UtranSpeechCodec : InformationElement<UtranSpeechCodec, SpeechCodecValue>
    {
        /// <summary>
        /// Uses the parameterless IsValid, so key and unit play no part in the result; the text
        /// comes from StringValue on the codec.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.StringValue() : string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The lambda converts the codec to its int value, the form that FromContract in the
            // descriptor reads back.
            return new Contract(this, () => (int)Value);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.UtranSpeechCodec)]
    public abstract class UtranSpeechCodecComposer : Composer
    {
        protected UtranSpeechCodec LatestUtranSpeechCodec { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestUtranSpeechCodec != null && LatestUtranSpeechCodec.InContext)
            {
                LatestUtranSpeechCodec = new UtranSpeechCodec(utcTime, ProviderInstanceIdentity);
                Send(LatestUtranSpeechCodec);
            }
        }

        /// <summary>
        /// A codec that compares unequal by CompareTo triggers a new element, as does the absence
        /// of an in-context element. An unchanged codec is dropped.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, SpeechCodecValue value)
        {
            if (LatestUtranSpeechCodec == null || !LatestUtranSpeechCodec.InContext ||
                LatestUtranSpeechCodec.Value.CompareTo(value) != 0)
            {
                LatestUtranSpeechCodec = new UtranSpeechCodec(utcTime, ProviderInstanceIdentity, value);
                Send(LatestUtranSpeechCodec);
            }
        }
    }

    [MeasurementCategory(MeasurementCategory.Interface)]
    [ContractType(typeof(Contract))]
    [ContainedEnumeration(typeof(SpeechCodecValue))]
    [RadioTechnology(RadioTechnology.Umts)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.UtranSpeechCodec)]
    [SinglePropertyAccessor(PropertyAccessorType.Key)]
    public sealed partial class UtranSpeechCodecDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly UtranSpeechCodecDescriptor OneAndOnlyInstance;

        static UtranSpeechCodecDescriptor()
        {
            OneAndOnlyInstance = new UtranSpeechCodecDescriptor();
        }

        public static UtranSpeechCodecDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any contract other than
        /// InformationElementContract&lt;int&gt;.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(
            Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new UtranSpeechCodec((Contract)informationElementContract);
        }
    }
}
