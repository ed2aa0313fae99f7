// Written: the narrowband interference event, its descriptor and composer base, which stood nowhere; written for
// the PCTEL refinement's (088) NarrowbandInterferenceComposer (which calls Create(time, information) once for each group of
// adjacent interfering CDMA channels), made as the events 311's composers derive from (Events.cs). Guesses: its
// identity number (214, in 088's event block) and its attributes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Scanning;

namespace NORRIRA.InformationElement
{
    public sealed class NarrowbandInterference : Refinement.InformationElement.Event<NarrowbandInterference, NarrowbandInterferenceInformation>
    {
        public NarrowbandInterference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(NarrowbandInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public NarrowbandInterference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NarrowbandInterferenceInformation value)
            : base(value, NarrowbandInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    [Description(InformationElementIdentity.NarrowbandInterference)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class NarrowbandInterferenceDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly NarrowbandInterferenceDescriptor OneAndOnlyInstance = new NarrowbandInterferenceDescriptor();

        private NarrowbandInterferenceDescriptor()
        {
            Initialize();
        }

        public static NarrowbandInterferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.NarrowbandInterference)]
    public abstract class NarrowbandInterferenceComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, NarrowbandInterferenceInformation value)
        {
            this.Send(new NarrowbandInterference(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
