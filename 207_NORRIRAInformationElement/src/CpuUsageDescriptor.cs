namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Double>>))]
    [Description(InformationElementIdentity.CpuUsage)]
    [MeasurementCategory(MeasurementCategory.Hardware)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.Total, "Total", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.CollectingProcess, "Collecting Process", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.ProcessOne, "Process One", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.ProcessTwo, "Process Two", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.ProcessThree, "Process Three", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.ProcessFour, "Process Four", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.ProcessFive, "Process Five", PropertyAccessorType.SingleItem)]
    [SinglePropertyAccessor((Int32)CpuUsageKey.ProcessSix, "Process Six", PropertyAccessorType.SingleItem)]
    public sealed partial class CpuUsageDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// The empty static constructor below makes C# initialize this field when the type is first
        /// used rather than at a time of the runtime's choosing.
        /// </summary>
        private static readonly CpuUsageDescriptor OneAndOnlyInstance = new CpuUsageDescriptor();
        
        // ReSharper disable once UnusedMember.Local
        static CpuUsageDescriptor()
        {
        }

        public static CpuUsageDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws if the contract is not the dictionary contract named in the
            // ContractType attribute.
            return new CpuUsage((InformationElementContract<IDictionary<Int32, Double>>)contract);
        }

        protected override void OnAddUnits()
        {
            // Percentage is the only unit registered here; its value range runs from 0 to 100.
            this.Add(Unit.Percentage, 0, 100, UnitOptions.ValueRange);
        }
    }
}
