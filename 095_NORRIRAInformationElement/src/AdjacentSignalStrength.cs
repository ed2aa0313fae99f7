/*
 * Defines the two GSM adjacent-channel information elements, adjacent signal strength and
 * carrier-to-adjacent ratio, each as a singleton descriptor paired with an abstract composer. A
 * descriptor rebuilds an element from a received contract in FromContract by casting it to the
 * double?[] contract its attributes declare, and the ratio descriptor also sets its dB unit and
 * value range. Composer subclasses call a create method with fresh values, which stores the
 * element as the latest one and then sends it. CreateOutOfContext sends a value-less element only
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

    [SinglePropertyAccessor(0, "ARFCN -3", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(1, "ARFCN -2", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(2, "ARFCN -1", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(3, "ARFCN +1", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(4, "ARFCN +2", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(5, "ARFCN +3", PropertyAccessorType.Double)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.SignalAndQuality)]
    [Description(InformationElementIdentity.AdjacentSignalStrength)]
    public sealed partial class AdjacentSignalStrengthDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// Filled once by the static constructor below, so Instance returns the same descriptor to
        /// every caller.
        /// </summary>
        private static readonly AdjacentSignalStrengthDescriptor OneAndOnlyInstance;
        public static AdjacentSignalStrengthDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The contract must be an InformationElementContract&lt;double?[]&gt;; any other type
        /// makes the cast throw InvalidCastException. The six accessor attributes read indexes 0 to
        /// 5 of that array, labelled ARFCN -3 to +3, with no entry for offset 0.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new AdjacentSignalStrength((InformationElementContract<double?[]>)contract);
        }

        static AdjacentSignalStrengthDescriptor()
        {
            OneAndOnlyInstance = new AdjacentSignalStrengthDescriptor();
        }
    }

    [SinglePropertyAccessor(0, "ARFCN -3", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(1, "ARFCN -2", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(2, "ARFCN -1", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(3, "ARFCN +1", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(4, "ARFCN +2", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(5, "ARFCN +3", PropertyAccessorType.Double)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.SignalAndQuality)]
    [Description(InformationElementIdentity.CarrierToAdjacentRatio)]
    public sealed partial class CarrierToAdjacentRatioDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly CarrierToAdjacentRatioDescriptor OneAndOnlyInstance;
        public static CarrierToAdjacentRatioDescriptor Instance => OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new CarrierToAdjacentRatio((InformationElementContract<double?[]>)contract);
        }

        /// <summary>
        /// Registers dB with bounds -100 to +100, the same bounds OnPrepareUnit puts on the value
        /// range.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.dB, -100.0, +100.0, UnitOptions.Step5);
        }

        /// <summary>
        /// Sets the range through the non-generic UnitDescriptor, keeping it equal to the -100 to
        /// +100 given in OnAddUnits.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            ((UnitDescriptor)unitDescriptor).ValueRange.Set(-100.0, +100.0);
        }

        static CarrierToAdjacentRatioDescriptor()
        {
            OneAndOnlyInstance = new CarrierToAdjacentRatioDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.AdjacentSignalStrength)]
    public abstract class AdjacentSignalStrengthComposer : Composer
    {
        private AdjacentSignalStrength _LatestAdjacentSignalStrength;
        /// <summary>
        /// Last element this composer built and sent; the private setter means only the create
        /// methods here replace it, and subclasses can only read it.
        /// </summary>
        protected AdjacentSignalStrength LatestAdjacentSignalStrength
        {
            get
            {
                return _LatestAdjacentSignalStrength;
            }
            private set
            {
                _LatestAdjacentSignalStrength = value;
            }
        }

        /// <summary>
        /// Stores the new element before sending it, so a later CreateOutOfContext judges against
        /// what was last sent.
        /// </summary>
        protected void CreateAdjacentSignalStrength(UtcTime utcTime, IEnumerable<GsmSignalStrength> value)
        {
            LatestAdjacentSignalStrength = new AdjacentSignalStrength(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAdjacentSignalStrength);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first create call, because the stored element is still
            // null; if the value-less element fails this same check, a second call in a row sends
            // nothing more.
            if (InformationElement.IsNotNullAndInContext(LatestAdjacentSignalStrength))
            {
                LatestAdjacentSignalStrength = new AdjacentSignalStrength(utcTime, ProviderInstanceIdentity);
                Send(LatestAdjacentSignalStrength);
            }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.CarrierToAdjacentRatio)]
    public abstract class CarrierToAdjacentRatioComposer : Composer
    {
        private CarrierToAdjacentRatio _LatestCarrierToAdjacentRatio;
        protected CarrierToAdjacentRatio LatestCarrierToAdjacentRatio
        {
            get
            {
                return _LatestCarrierToAdjacentRatio;
            }
            private set
            {
                _LatestCarrierToAdjacentRatio = value;
            }
        }

        /// <summary>
        /// Same store-then-send order as the signal strength composer, here with one nullable ratio
        /// per entry.
        /// </summary>
        protected void CreateCarrierToAdjacentRatio(UtcTime utcTime, IEnumerable<double?> value)
        {
            LatestCarrierToAdjacentRatio = new CarrierToAdjacentRatio(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCarrierToAdjacentRatio);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestCarrierToAdjacentRatio))
            {
                LatestCarrierToAdjacentRatio = new CarrierToAdjacentRatio(utcTime, ProviderInstanceIdentity);
                Send(LatestCarrierToAdjacentRatio);
            }
        }
    }
}
