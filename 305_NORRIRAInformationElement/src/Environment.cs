/*
 * Defines the HTTP mean data rate event and its descriptor, which together move one throughput
 * measurement in and out of contract form. The descriptor is a single shared object that rebuilds
 * an HttpMeanDataRate from a ComplexEventContract. The event keeps nothing of its own: its
 * exported properties and ToString read straight from its MultiMethodThroughputValue, and
 * ToContract goes back out through that value's Data.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    [ContractType( typeof( ComplexEventContract ) )]
    [SinglePropertyAccessor( int.MaxValue, "Event information", PropertyAccessorType.All )]
    [Description( InformationElementIdentity.HttpMeanDataRate )]
    [MeasurementCategory( DataModel.MeasurementCategory.Layer7 )]
    [MiscCategory( Domain.Refinement.MiscCategory.KpiRaw )]
    public sealed partial class HttpMeanDataRateDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static initializer creates this once for the type, so every caller of Instance gets
        /// the same descriptor object.
        /// </summary>
        private static readonly HttpMeanDataRateDescriptor OneAndOnlyInstance =
                new HttpMeanDataRateDescriptor();

        public static HttpMeanDataRateDescriptor Instance
        {
            get
            {
                return HttpMeanDataRateDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast relies on the contract being the ComplexEventContract declared in the
        /// ContractType attribute; any other contract type throws InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract( InformationElementContract contract )
        {
            return new HttpMeanDataRate( (ComplexEventContract)contract );
        }
    }

    public sealed partial class HttpMeanDataRate : Event<HttpMeanDataRate, MultiMethodThroughputValue>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Both throughput methods come from the one value, so a single event carries the result of
        /// method A and method B side by side.
        /// </summary>
        [ExportedProperty]
        public Throughput ThroughputMethodA
        {
            get
            {
                return this.Value.ThroughputMethodA;
            }
        }

        [ExportedProperty]
        public Throughput ThroughputMethodB
        {
            get
            {
                return this.Value.ThroughputMethodB;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return this.Value.SessionIdentity;
            }
        }

        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return this.Value.IsTimeBasedMeasurement;
            }
        }

        /// <summary>
        /// Passes the event itself to the value's data so the contract can be built from it; this
        /// is the outbound counterpart of the descriptor's FromContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
