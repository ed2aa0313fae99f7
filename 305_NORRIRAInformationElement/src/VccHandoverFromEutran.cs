/*
 * Defines a Vcc handover from Eutran event whose payload is a VccHandoverTypeValue, an abstract
 * composer that emits it with a caller-supplied time and value, and a singleton descriptor. The
 * payload is exposed unchanged through VccHandoverType, and ToString produces text only when the
 * event reports itself valid.
 */
namespace NORRIRA.InformationElement
{
    using System.Text;

    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    public sealed partial class VccHandoverFromEutran : Event<VccHandoverFromEutran, VccHandoverTypeValue>
    {
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            // An invalid event leaves the builder empty, so ToString then returns an empty string.
            if (IsValid())
            {
                builder.AppendFormat("Apple", ExtendsVccHandoverTypeValue.StringValue(Value));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Exports the raw payload; unlike the nullable properties of other events, it always has a
        /// value.
        /// </summary>
        [ExportedProperty]
        public VccHandoverTypeValue VccHandoverType { get { return this.Value; } }
    }

    /// <summary>
    /// Declares the single identity this composer emits, matching the event built in Create.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.VccHandoverFromEutran)]
    public abstract class VccHandoverFromEutranComposer : Composer
    {
        /// <summary>
        /// Unlike the value-less composers, the caller also supplies the handover type, which
        /// becomes the event's Value.
        /// </summary>
        protected void Create(UtcTime utcTime, VccHandoverTypeValue value)
        {
            Send(new VccHandoverFromEutran(utcTime, ProviderInstanceIdentity, value));
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Voice)]
    [Group(GroupCategory.Events)]
    [Description(InformationElementIdentity.VccHandoverFromEutran)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    public sealed partial class VccHandoverFromEutranDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly; Instance returns this same object on every call.
        /// </summary>
        private static readonly VccHandoverFromEutranDescriptor OneAndOnlyInstance = new VccHandoverFromEutranDescriptor();

        public static VccHandoverFromEutranDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
