// Written: GSM cell settings that 311 RefinementShared's composers (GsmControlAckTypeComposer, GsmAccessBurstTypeComposer,
// SplitPgCycleComposer, PriorityAccessThrComposer) compose from SI13 and SI3/SI4 and that stood nowhere: each element over
// this part's value enumeration, its descriptor (GsmControlAckType's stands in GsmControlAckTypeDescriptor.cs) and its
// composer base, made as GrrState and GrrStateComposer are. The composers pass the control ack and access burst types
// as their raw numbers (0, 1), which are the enumerations' members in order (guess).

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class GsmControlAckType : InformationElement<GsmControlAckType, ControlAckTypeValue>
    {
        public GsmControlAckType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ControlAckTypeValue), GsmControlAckTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmControlAckType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ControlAckTypeValue value)
            : base(value, GsmControlAckTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmControlAckType)]
    public abstract class GsmControlAckTypeComposer : Composer
    {
        protected GsmControlAckType LatestGsmControlAckType { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmControlAckType != null && LatestGsmControlAckType.InContext)
            {
                LatestGsmControlAckType = new GsmControlAckType(utcTime, this.ProviderInstanceIdentity);
                Send(LatestGsmControlAckType);
            }
        }

        private void CreateIfChangedValue(UtcTime utcTime, ControlAckTypeValue value)
        {
            if (LatestGsmControlAckType == null || !LatestGsmControlAckType.InContext || LatestGsmControlAckType.Value.CompareTo(value) != 0)
            {
                LatestGsmControlAckType = new GsmControlAckType(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestGsmControlAckType);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            CreateIfChangedValue(utcTime, (ControlAckTypeValue)value);
        }
    }

    public sealed class GsmAccessBurstType : InformationElement<GsmAccessBurstType, AccessBurstTypeValue>
    {
        public GsmAccessBurstType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(AccessBurstTypeValue), GsmAccessBurstTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmAccessBurstType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, AccessBurstTypeValue value)
            : base(value, GsmAccessBurstTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }
    }

    [MiscCategory(MiscCategory.Utility)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.GsmAccessBurstType)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(AccessBurstTypeValue))]
    public sealed class GsmAccessBurstTypeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly GsmAccessBurstTypeDescriptor OneAndOnlyInstance = new GsmAccessBurstTypeDescriptor();

        private GsmAccessBurstTypeDescriptor()
        {
            Initialize();
        }

        public static GsmAccessBurstTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmAccessBurstType)]
    public abstract class GsmAccessBurstTypeComposer : Composer
    {
        protected GsmAccessBurstType LatestGsmAccessBurstType { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestGsmAccessBurstType != null && LatestGsmAccessBurstType.InContext)
            {
                LatestGsmAccessBurstType = new GsmAccessBurstType(utcTime, this.ProviderInstanceIdentity);
                Send(LatestGsmAccessBurstType);
            }
        }

        private void CreateIfChangedValue(UtcTime utcTime, AccessBurstTypeValue value)
        {
            if (LatestGsmAccessBurstType == null || !LatestGsmAccessBurstType.InContext || LatestGsmAccessBurstType.Value.CompareTo(value) != 0)
            {
                LatestGsmAccessBurstType = new GsmAccessBurstType(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestGsmAccessBurstType);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            CreateIfChangedValue(utcTime, (AccessBurstTypeValue)value);
        }
    }

    public sealed class SplitPgCycle : InformationElement<SplitPgCycle, SplitPgCycleValue>
    {
        public SplitPgCycle(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(SplitPgCycleValue), SplitPgCycleDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public SplitPgCycle(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, SplitPgCycleValue value)
            : base(value, SplitPgCycleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }
    }

    [MiscCategory(MiscCategory.Utility)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.SplitPgCycle)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(SplitPgCycleValue))]
    public sealed class SplitPgCycleDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly SplitPgCycleDescriptor OneAndOnlyInstance = new SplitPgCycleDescriptor();

        private SplitPgCycleDescriptor()
        {
            Initialize();
        }

        public static SplitPgCycleDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.SplitPgCycle)]
    public abstract class SplitPgCycleComposer : Composer
    {
        protected SplitPgCycle LatestSplitPgCycle { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestSplitPgCycle != null && LatestSplitPgCycle.InContext)
            {
                LatestSplitPgCycle = new SplitPgCycle(utcTime, this.ProviderInstanceIdentity);
                Send(LatestSplitPgCycle);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, SplitPgCycleValue value)
        {
            if (LatestSplitPgCycle == null || !LatestSplitPgCycle.InContext || LatestSplitPgCycle.Value.CompareTo(value) != 0)
            {
                LatestSplitPgCycle = new SplitPgCycle(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestSplitPgCycle);
            }
        }
    }

    public sealed class PriorityAccessThr : InformationElement<PriorityAccessThr, PriorityAccessThrValue>
    {
        public PriorityAccessThr(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PriorityAccessThrValue), PriorityAccessThrDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PriorityAccessThr(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PriorityAccessThrValue value)
            : base(value, PriorityAccessThrDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }
    }

    [MiscCategory(MiscCategory.Utility)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [Description(InformationElementIdentity.PriorityAccessThr)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(PriorityAccessThrValue))]
    public sealed class PriorityAccessThrDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly PriorityAccessThrDescriptor OneAndOnlyInstance = new PriorityAccessThrDescriptor();

        private PriorityAccessThrDescriptor()
        {
            Initialize();
        }

        public static PriorityAccessThrDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.PriorityAccessThr)]
    public abstract class PriorityAccessThrComposer : Composer
    {
        protected PriorityAccessThr LatestPriorityAccessThr { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestPriorityAccessThr != null && LatestPriorityAccessThr.InContext)
            {
                LatestPriorityAccessThr = new PriorityAccessThr(utcTime, this.ProviderInstanceIdentity);
                Send(LatestPriorityAccessThr);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, PriorityAccessThrValue value)
        {
            if (LatestPriorityAccessThr == null || !LatestPriorityAccessThr.InContext || LatestPriorityAccessThr.Value.CompareTo(value) != 0)
            {
                LatestPriorityAccessThr = new PriorityAccessThr(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestPriorityAccessThr);
            }
        }
    }

}
