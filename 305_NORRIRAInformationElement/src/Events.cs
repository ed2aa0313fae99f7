// Written: the event elements, descriptors and composer bases that 311's event composers derive from and which stood
// nowhere, made as this part's event AvailableBandwidthMeasurementsError (an Event over the value its composer hands, sent on
// each Create) with the attributes of MissingGsmNeighborGsmSymmetry. Guesses: their identity numbers (214, new), their
// attributes, and the name GsmRrRequestReferences of the element that GsmRrRequestReferenceComposer sends (the name
// GsmRrRequestReference is 080's business entity it holds a list of; both namespaces are used together by its callers).

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Scanning;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{

    public sealed class EpsHighNodebTransmitAntennaPowerDifference : Refinement.InformationElement.Event<EpsHighNodebTransmitAntennaPowerDifference, string>
    {
        public EpsHighNodebTransmitAntennaPowerDifference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsHighNodebTransmitAntennaPowerDifferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsHighNodebTransmitAntennaPowerDifference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, EpsHighNodebTransmitAntennaPowerDifferenceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    [Description(InformationElementIdentity.EpsHighNodebTransmitAntennaPowerDifference)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class EpsHighNodebTransmitAntennaPowerDifferenceDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EpsHighNodebTransmitAntennaPowerDifferenceDescriptor OneAndOnlyInstance = new EpsHighNodebTransmitAntennaPowerDifferenceDescriptor();

        private EpsHighNodebTransmitAntennaPowerDifferenceDescriptor()
        {
            Initialize();
        }

        public static EpsHighNodebTransmitAntennaPowerDifferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsHighNodebTransmitAntennaPowerDifference)]
    public abstract class EpsHighNodebTransmitAntennaPowerDifferenceComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, string value)
        {
            this.Send(new EpsHighNodebTransmitAntennaPowerDifference(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    public sealed class MissingGsmNeighbor : Refinement.InformationElement.Event<MissingGsmNeighbor, MissingGsmNeighborInformation>
    {
        public MissingGsmNeighbor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(MissingGsmNeighborDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MissingGsmNeighbor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, MissingGsmNeighborInformation value)
            : base(value, MissingGsmNeighborDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    [Description(InformationElementIdentity.MissingGsmNeighbor)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class MissingGsmNeighborDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly MissingGsmNeighborDescriptor OneAndOnlyInstance = new MissingGsmNeighborDescriptor();

        private MissingGsmNeighborDescriptor()
        {
            Initialize();
        }

        public static MissingGsmNeighborDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.MissingGsmNeighbor)]
    public abstract class MissingGsmNeighborComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, MissingGsmNeighborInformation value)
        {
            this.Send(new MissingGsmNeighbor(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    public sealed class MissingWcdmaNeighbor : Refinement.InformationElement.Event<MissingWcdmaNeighbor, MissingWcdmaNeighborInformation>
    {
        public MissingWcdmaNeighbor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(MissingWcdmaNeighborDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MissingWcdmaNeighbor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, MissingWcdmaNeighborInformation value)
            : base(value, MissingWcdmaNeighborDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    [Description(InformationElementIdentity.MissingWcdmaNeighbor)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class MissingWcdmaNeighborDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly MissingWcdmaNeighborDescriptor OneAndOnlyInstance = new MissingWcdmaNeighborDescriptor();

        private MissingWcdmaNeighborDescriptor()
        {
            Initialize();
        }

        public static MissingWcdmaNeighborDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.MissingWcdmaNeighbor)]
    public abstract class MissingWcdmaNeighborComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, MissingWcdmaNeighborInformation value)
        {
            this.Send(new MissingWcdmaNeighbor(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    public sealed class MissingWcdmaIntraFrequencyNeighbor : Refinement.InformationElement.Event<MissingWcdmaIntraFrequencyNeighbor, WcdmaUarfcnScramblingCode>
    {
        public MissingWcdmaIntraFrequencyNeighbor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(MissingWcdmaIntraFrequencyNeighborDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MissingWcdmaIntraFrequencyNeighbor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, WcdmaUarfcnScramblingCode value)
            : base(value, MissingWcdmaIntraFrequencyNeighborDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    [Description(InformationElementIdentity.MissingWcdmaIntraFrequencyNeighbor)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class MissingWcdmaIntraFrequencyNeighborDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly MissingWcdmaIntraFrequencyNeighborDescriptor OneAndOnlyInstance = new MissingWcdmaIntraFrequencyNeighborDescriptor();

        private MissingWcdmaIntraFrequencyNeighborDescriptor()
        {
            Initialize();
        }

        public static MissingWcdmaIntraFrequencyNeighborDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.MissingWcdmaIntraFrequencyNeighbor)]
    public abstract class MissingWcdmaIntraFrequencyNeighborComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, WcdmaUarfcnScramblingCode value)
        {
            this.Send(new MissingWcdmaIntraFrequencyNeighbor(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    public sealed class MoreThan3StrongScs : Refinement.InformationElement.Event<MoreThan3StrongScs, Uarfcn>
    {
        public MoreThan3StrongScs(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(MoreThan3StrongScsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public MoreThan3StrongScs(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Uarfcn value)
            : base(value, MoreThan3StrongScsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    [Description(InformationElementIdentity.MoreThan3StrongScs)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class MoreThan3StrongScsDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly MoreThan3StrongScsDescriptor OneAndOnlyInstance = new MoreThan3StrongScsDescriptor();

        private MoreThan3StrongScsDescriptor()
        {
            Initialize();
        }

        public static MoreThan3StrongScsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.MoreThan3StrongScs)]
    public abstract class MoreThan3StrongScsComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, Uarfcn value)
        {
            this.Send(new MoreThan3StrongScs(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    public sealed class GsmRrRequestReferences : Refinement.InformationElement.Event<GsmRrRequestReferences, ReadOnlyCollection<NORRIRA.Business.GsmRrRequestReference>>
    {
        public GsmRrRequestReferences(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(GsmRrRequestReferencesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public GsmRrRequestReferences(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<NORRIRA.Business.GsmRrRequestReference> value)
            : base(value, GsmRrRequestReferencesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString()
        {
            return Value == null ? string.Empty : string.Join(", ", Value.Select(r => r.ToString()));
        }
    }

    [Description(InformationElementIdentity.GsmRrRequestReference)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed class GsmRrRequestReferencesDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly GsmRrRequestReferencesDescriptor OneAndOnlyInstance = new GsmRrRequestReferencesDescriptor();

        private GsmRrRequestReferencesDescriptor()
        {
            Initialize();
        }

        public static GsmRrRequestReferencesDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmRrRequestReference)]
    public abstract class GsmRrRequestReferenceComposer : Refinement.Composer.Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<NORRIRA.Business.GsmRrRequestReference> value)
        {
            this.Send(new GsmRrRequestReferences(utcTime, this.ProviderInstanceIdentity, value.ToList().AsReadOnly()));
        }
    }
}
