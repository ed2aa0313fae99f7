// Written: the elements, descriptors and composer bases of WcdmaFingerSlot, WcdmaFingerSlotPosition and
// WcdmaFingerSlotByPosition, which 311's finger composers derive from and which stood nowhere. Made as their siblings
// WcdmaFingerType / WcdmaFingerTypeByPosition: the slot (and slot position) of each finger, from InternalWcdmaFinger.
// The per-finger-key ones hold the list of (finger key, value) pairs their composers hand (the composer keeps it a list
// so that repeated keys stay); the by-position one is a dictionary on the chip position key, as its siblings.
// Guess: their identity numbers (214, new) and the dimension attributes (taken from the siblings).

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class WcdmaFingerSlot : NORRIRA.Refinement.InformationElement.InformationElement<WcdmaFingerSlot, IList<Tuple<int, byte>>>
    {
        public WcdmaFingerSlot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerSlotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerSlot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Tuple<int, byte>> value)
            : base(value.ToList().AsReadOnly(), WcdmaFingerSlotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            var pair = IsValid() ? Value.FirstOrDefault(p => p.Item1 == key) : null;
            return pair != null ? (int?)pair.Item2 : null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32(key, unit);
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    public sealed class WcdmaFingerSlotPosition : NORRIRA.Refinement.InformationElement.InformationElement<WcdmaFingerSlotPosition, IList<Tuple<int, double>>>
    {
        public WcdmaFingerSlotPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerSlotPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerSlotPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Tuple<int, double>> value)
            : base(value.ToList().AsReadOnly(), WcdmaFingerSlotPositionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            var pair = IsValid() ? Value.FirstOrDefault(p => p.Item1 == key) : null;
            return pair != null ? (double?)pair.Item2 : null;
        }

        public override string ToString(int key, Unit unit)
        {
            double? value = ToDouble(key, unit);
            return value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    public sealed class WcdmaFingerSlotByPosition : InformationElementIReadOnlyDictionaryByte<WcdmaFingerSlotByPosition>
    {
        public WcdmaFingerSlotByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, WcdmaFingerSlotByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaFingerSlotByPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, byte> value)
            : base(value.AsReadOnly(), WcdmaFingerSlotByPositionDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }
    }

    [Group(GroupCategory.Layer1)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaFingerSlot)]
    [MeasurementCategory(MeasurementCategory.L0)]
    [MiscCategory(MiscCategory.FingerInformation)]
    [RadioTechnology(RadioTechnology.Rel99)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 0, InformationElementDimensionIdentity.WcdmaFingerId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 1, InformationElementDimensionIdentity.RadioTechnologyTypeId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 2, InformationElementDimensionIdentity.ServingSetIndex)]
    public sealed class WcdmaFingerSlotDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaFingerSlotDescriptor OneAndOnlyInstance = new WcdmaFingerSlotDescriptor();

        private WcdmaFingerSlotDescriptor()
        {
            Initialize();
        }

        public static WcdmaFingerSlotDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [Group(GroupCategory.Layer1)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaFingerSlotPosition)]
    [MeasurementCategory(MeasurementCategory.L0)]
    [MiscCategory(MiscCategory.FingerInformation)]
    [RadioTechnology(RadioTechnology.Rel99)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 0, InformationElementDimensionIdentity.WcdmaFingerId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 1, InformationElementDimensionIdentity.RadioTechnologyTypeId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 2, InformationElementDimensionIdentity.ServingSetIndex)]
    public sealed class WcdmaFingerSlotPositionDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaFingerSlotPositionDescriptor OneAndOnlyInstance = new WcdmaFingerSlotPositionDescriptor();

        private WcdmaFingerSlotPositionDescriptor()
        {
            Initialize();
        }

        public static WcdmaFingerSlotPositionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [Group(GroupCategory.Layer1)]
    [Domain.Refinement.Description(InformationElementIdentity.WcdmaFingerSlotByPosition)]
    [MeasurementCategory(MeasurementCategory.L0)]
    [MiscCategory(MiscCategory.FingerInformation)]
    [RadioTechnology(RadioTechnology.Rel99)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 0, InformationElementDimensionIdentity.WcdmaFingerId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 1, InformationElementDimensionIdentity.RadioTechnologyTypeId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Default, 2, InformationElementDimensionIdentity.FingerIndex)]
    public sealed class WcdmaFingerSlotByPositionDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly WcdmaFingerSlotByPositionDescriptor OneAndOnlyInstance = new WcdmaFingerSlotByPositionDescriptor();

        private WcdmaFingerSlotByPositionDescriptor()
        {
            Initialize();
        }

        public static WcdmaFingerSlotByPositionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerSlot)]
    public abstract class WcdmaFingerSlotComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected WcdmaFingerSlot LatestWcdmaFingerSlot { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<Tuple<int, byte>> value)
        {
            LatestWcdmaFingerSlot = new WcdmaFingerSlot(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaFingerSlot);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (IsNotNullAndInContext(LatestWcdmaFingerSlot))
            {
                LatestWcdmaFingerSlot = new WcdmaFingerSlot(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaFingerSlot);
            }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerSlotPosition)]
    public abstract class WcdmaFingerSlotPositionComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected WcdmaFingerSlotPosition LatestWcdmaFingerSlotPosition { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<Tuple<int, double>> value)
        {
            LatestWcdmaFingerSlotPosition = new WcdmaFingerSlotPosition(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaFingerSlotPosition);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (IsNotNullAndInContext(LatestWcdmaFingerSlotPosition))
            {
                LatestWcdmaFingerSlotPosition = new WcdmaFingerSlotPosition(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaFingerSlotPosition);
            }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaFingerSlotByPosition)]
    public abstract class WcdmaFingerSlotByPositionComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected WcdmaFingerSlotByPosition LatestWcdmaFingerSlotByPosition { get; private set; }

        protected void Create(UtcTime utcTime, IDictionary<int, byte> value)
        {
            LatestWcdmaFingerSlotByPosition = new WcdmaFingerSlotByPosition(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaFingerSlotByPosition);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (IsNotNullAndInContext(LatestWcdmaFingerSlotByPosition))
            {
                LatestWcdmaFingerSlotByPosition = new WcdmaFingerSlotByPosition(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaFingerSlotByPosition);
            }
        }
    }
}
