/*
 * Defines a value-less event for Csfb during IP call setup, an abstract composer that emits it,
 * and its singleton descriptor. A derived composer calls Create with a time; the event takes that
 * time and the composer's ProviderInstanceIdentity and goes to Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    public sealed partial class CsfbDuringIPCallSetup :
        Event<CsfbDuringIPCallSetup, NotApplicable>
    {
        /// <summary>
        /// NotApplicable payload, so there is nothing to render.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.CsfbDuringIPCallSetup)]
    public abstract class CsfbDuringIPCallSetupComposer : Composer
    {
        /// <summary>
        /// The only way this composer emits the event; the timestamp is whatever the derived
        /// composer supplies, not the current clock.
        /// </summary>
        protected void Create(UtcTime utcTime)
        {
            Send(new CsfbDuringIPCallSetup(utcTime, ProviderInstanceIdentity));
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
    [Description(InformationElementIdentity.CsfbDuringIPCallSetup)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    public sealed partial class CsfbDuringIPCallSetupDescriptor :
        EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly and shared; Instance returns this same object each time.
        /// </summary>
        private static readonly CsfbDuringIPCallSetupDescriptor OneAndOnlyInstance =
            new CsfbDuringIPCallSetupDescriptor();

        public static CsfbDuringIPCallSetupDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
