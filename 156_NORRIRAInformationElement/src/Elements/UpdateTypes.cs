// Written: the update types that 311 RefinementShared's LocationUpdatingTypeComposer and RoutingAreaUpdateTypeComposer
// compose from the MM Location Updating Request and the GMM Routing Area Update Request, which stood nowhere: each
// element over the type's raw number (the message field the composers pass), its descriptor and its composer base,
// made as this part's elements are (guesses).

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class LocationUpdatingType : InformationElement<LocationUpdatingType, byte>
    {
        public LocationUpdatingType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), LocationUpdatingTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LocationUpdatingType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, LocationUpdatingTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    [MiscCategory(MiscCategory.Utility)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.LocationUpdatingType)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    public sealed class LocationUpdatingTypeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly LocationUpdatingTypeDescriptor OneAndOnlyInstance = new LocationUpdatingTypeDescriptor();

        private LocationUpdatingTypeDescriptor()
        {
            Initialize();
        }

        public static LocationUpdatingTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.LocationUpdatingType)]
    public abstract class LocationUpdatingTypeComposer : Composer
    {
        protected LocationUpdatingType LatestLocationUpdatingType { get; private set; }

        // Every request gives its type: created and sent each time.
        protected void Create(UtcTime utcTime, byte value)
        {
            LatestLocationUpdatingType = new LocationUpdatingType(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestLocationUpdatingType);
        }
    }

    public sealed class RoutingAreaUpdateType : InformationElement<RoutingAreaUpdateType, byte>
    {
        public RoutingAreaUpdateType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), RoutingAreaUpdateTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RoutingAreaUpdateType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, RoutingAreaUpdateTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    [MiscCategory(MiscCategory.Utility)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.RoutingAreaUpdateType)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    public sealed class RoutingAreaUpdateTypeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly RoutingAreaUpdateTypeDescriptor OneAndOnlyInstance = new RoutingAreaUpdateTypeDescriptor();

        private RoutingAreaUpdateTypeDescriptor()
        {
            Initialize();
        }

        public static RoutingAreaUpdateTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.RoutingAreaUpdateType)]
    public abstract class RoutingAreaUpdateTypeComposer : Composer
    {
        protected RoutingAreaUpdateType LatestRoutingAreaUpdateType { get; private set; }

        // Every request gives its type: created and sent each time.
        protected void Create(UtcTime utcTime, byte value)
        {
            LatestRoutingAreaUpdateType = new RoutingAreaUpdateType(utcTime, this.ProviderInstanceIdentity, value);
            Send(LatestRoutingAreaUpdateType);
        }
    }
}
