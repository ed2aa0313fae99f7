// Written: the worst-timeslot twin of GsmCarrierToInterferenceBestTimeslot.cs (Best -> Worst), which 311's GsmCarrierToInterferenceWorstTimeslotComposer
// derives from and which stood nowhere (identity number in 214 new; guess).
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
    /// One nullable timeslot number is kept per entry along the Arfcn dimension, carried as int?[].
    /// </summary>
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.SignalAndQuality)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int16, InformationElementDimensionIdentity.Arfcn)]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceWorstTimeslot)]
    [ContractType(typeof(InformationElementContract<int?[]>))]
    public sealed partial class GsmCarrierToInterferenceWorstTimeslotDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmCarrierToInterferenceWorstTimeslotDescriptor OneAndOnlyInstance;
        public static GsmCarrierToInterferenceWorstTimeslotDescriptor Instance => OneAndOnlyInstance;

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // This cast must match the int?[] contract type, or it throws InvalidCastException.
            return new GsmCarrierToInterferenceWorstTimeslot((InformationElementContract<int?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // A GSM TDMA frame has eight timeslots, so valid values are 0 to 7.
            this.Add(Unit.None, 0, 7, UnitOptions.Step5);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // These bounds must stay equal to those in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 7);
        }

        static GsmCarrierToInterferenceWorstTimeslotDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceWorstTimeslotDescriptor();
        }
    }

    [ComposesInformationElement(InformationElementIdentity.GsmCarrierToInterferenceWorstTimeslot)]
    public abstract class GsmCarrierToInterferenceWorstTimeslotComposer : Composer
    {
        private GsmCarrierToInterferenceWorstTimeslot _LatestGsmCarrierToInterferenceWorstTimeslot;
        protected GsmCarrierToInterferenceWorstTimeslot LatestGsmCarrierToInterferenceWorstTimeslot
        {
            get
            {
                return _LatestGsmCarrierToInterferenceWorstTimeslot;
            }
            private set
            {
                _LatestGsmCarrierToInterferenceWorstTimeslot = value;
            }
        }

        protected void Create(UtcTime utcTime, IEnumerable<int?> value)
        {
            // The element is stored before it is sent, so a later CreateOutOfContext knows a
            // reading is in context.
            LatestGsmCarrierToInterferenceWorstTimeslot = new GsmCarrierToInterferenceWorstTimeslot(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmCarrierToInterferenceWorstTimeslot);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A marker goes out only after an in-context reading, so repeated calls send one
            // marker until the next Create.
            if (InformationElement.IsNotNullAndInContext(LatestGsmCarrierToInterferenceWorstTimeslot))
            {
                LatestGsmCarrierToInterferenceWorstTimeslot = new GsmCarrierToInterferenceWorstTimeslot(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmCarrierToInterferenceWorstTimeslot);
            }
        }
    }
}
