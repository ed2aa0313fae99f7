/*
 * Defines three GSM carrier-to-interference information elements (absolute, best and best ARFCN)
 * plus a shared descriptor base for their dB unit. Each descriptor is a singleton built in its
 * static constructor, and its FromContract casts the contract to the exact generic type named by
 * its ContractType attribute and wraps it in the element. The absolute and best descriptors
 * inherit dB from -5 to +35 from GsmCarrierToInterferenceDescriptorBase, while the best-ARFCN
 * descriptor declares its own 0 to 1023 range. Each abstract composer keeps its last element,
 * replaces and sends it in Create, and from CreateOutOfContext sends a value-less element only
 * while the stored one passes the in-context check.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// Shared by the absolute and best descriptors so both get the same dB unit and range; each
    /// subclass passes its description text through the constructor.
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.SignalAndQuality)]
    public abstract class GsmCarrierToInterferenceDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        protected GsmCarrierToInterferenceDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        protected override void OnAddUnits()
        {
            // dB from -5 to 35; OnPrepareUnit repeats these bounds on the value range, so both
            // must change together.
            this.Add(Unit.dB, -5.0, 35.0, UnitOptions.Step5);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-5.0, +35.0);
        }
    }

    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.GsmCarrierToInterferenceAbsolute)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceAbsolute)]
    public sealed partial class GsmCarrierToInterferenceAbsoluteDescriptor : GsmCarrierToInterferenceDescriptorBase
    {
        private static readonly GsmCarrierToInterferenceAbsoluteDescriptor OneAndOnlyInstance;
        public static GsmCarrierToInterferenceAbsoluteDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The contract maps int keys to double values; a contract of any other generic type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new GsmCarrierToInterferenceAbsolute((InformationElementContract<IDictionary<int, double>>)contract);
        }

        static GsmCarrierToInterferenceAbsoluteDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceAbsoluteDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceAbsolute)]
    public abstract class GsmCarrierToInterferenceAbsoluteComposer : Composer
    {
        private GsmCarrierToInterferenceAbsolute _LatestGsmCarrierToInterferenceAbsolute;
        protected GsmCarrierToInterferenceAbsolute LatestGsmCarrierToInterferenceAbsolute
        {
            get
            {
                return _LatestGsmCarrierToInterferenceAbsolute;
            }
            private set
            {
                _LatestGsmCarrierToInterferenceAbsolute = value;
            }
        }

        /// <summary>
        /// Stores the element as latest before sending it, so CreateOutOfContext later tests what
        /// was last sent.
        /// </summary>
        protected void Create(UtcTime utcTime, IDictionary<int, GsmCarrierToInterference> value)
        {
            LatestGsmCarrierToInterferenceAbsolute = new GsmCarrierToInterferenceAbsolute(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceAbsolute);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before the first Create the stored element is null, so nothing is sent; the same
            // holds once the stored element fails the in-context check.
            if (InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceAbsolute))
            {
                LatestGsmCarrierToInterferenceAbsolute = new GsmCarrierToInterferenceAbsolute(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceAbsolute);
            }
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.SignalAndQuality)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int16, InformationElementDimensionIdentity.Arfcn)]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceBestArfcn)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    public sealed partial class GsmCarrierToInterferenceBestArfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmCarrierToInterferenceBestArfcnDescriptor OneAndOnlyInstance;
        public static GsmCarrierToInterferenceBestArfcnDescriptor Instance => OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The contract holds short?[] although the descriptor is typed on int; the cast
            // accepts only InformationElementContract<short?[]>.
            return new GsmCarrierToInterferenceBestArfcn((InformationElementContract<short?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Bounds 0 to 1023 with no unit.
            this.Add(Unit.None, 0, 1023, UnitOptions.Step5);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // 0x3ff is 1023, the same upper bound OnAddUnits registers.
            unitDescriptor.ValueRange.Set(0, 0x3ff);
        }

        static GsmCarrierToInterferenceBestArfcnDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceBestArfcnDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceBestArfcn)]
    public abstract class GsmCarrierToInterferenceBestArfcnComposer : Composer
    {
        private GsmCarrierToInterferenceBestArfcn _LatestGsmCarrierToInterferenceBestArfcn;
        protected GsmCarrierToInterferenceBestArfcn LatestGsmCarrierToInterferenceBestArfcn
        {
            get
            {
                return _LatestGsmCarrierToInterferenceBestArfcn;
            }
            private set
            {
                _LatestGsmCarrierToInterferenceBestArfcn = value;
            }
        }

        /// <summary>
        /// The sequence of GsmArfcn values goes into a new element that replaces the stored one
        /// before it is sent.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<GsmArfcn> value)
        {
            LatestGsmCarrierToInterferenceBestArfcn = new GsmCarrierToInterferenceBestArfcn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceBestArfcn);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when an element was created earlier and the stored one still passes the
            // in-context check.
            if (InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceBestArfcn))
            {
                LatestGsmCarrierToInterferenceBestArfcn = new GsmCarrierToInterferenceBestArfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceBestArfcn);
            }
        }
    }

    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Arfcn)]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceBest)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class GsmCarrierToInterferenceBestDescriptor : GsmCarrierToInterferenceDescriptorBase
    {
        private static readonly GsmCarrierToInterferenceBestDescriptor OneAndOnlyInstance;
        public static GsmCarrierToInterferenceBestDescriptor Instance => OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Reuses the base dB unit of -5 to 35; only the double?[] contract cast is specific to
            // this descriptor.
            return new GsmCarrierToInterferenceBest((InformationElementContract<double?[]>)contract);
        }

        static GsmCarrierToInterferenceBestDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceBestDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceBest)]
    public abstract class GsmCarrierToInterferenceBestComposer : Composer
    {
        private GsmCarrierToInterferenceBest _LatestGsmCarrierToInterferenceBest;
        protected GsmCarrierToInterferenceBest LatestGsmCarrierToInterferenceBest
        {
            get
            {
                return _LatestGsmCarrierToInterferenceBest;
            }
            private set
            {
                _LatestGsmCarrierToInterferenceBest = value;
            }
        }

        /// <summary>
        /// Builds the best element from a sequence of GsmCarrierToInterference values and sends it
        /// after storing it as latest.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<GsmCarrierToInterference> value)
        {
            LatestGsmCarrierToInterferenceBest = new GsmCarrierToInterferenceBest(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceBest);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceBest))
            {
                LatestGsmCarrierToInterferenceBest = new GsmCarrierToInterferenceBest(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceBest);
            }
        }
    }
}
