/*
 * Defines the HTTP start event and its descriptor. HttpStartDescriptor is a single shared object
 * that turns a ComplexEventContract into an HttpStart, and HttpStart goes back out through its
 * HttpStartValue's Data. Every exported property, including the URI, its UriType and the browser
 * string, reads straight from Value, so the event holds nothing beyond that value.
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
    [Description( InformationElementIdentity.HttpStart )]
    [MeasurementCategory( DataModel.MeasurementCategory.Layer7 )]
    [MiscCategory( Domain.Refinement.MiscCategory.KpiRaw )]
    public sealed partial class HttpStartDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static initializer creates this once, and Instance hands out the same object each
        /// time.
        /// </summary>
        private static readonly HttpStartDescriptor OneAndOnlyInstance =
                new HttpStartDescriptor();

        public static HttpStartDescriptor Instance
        {
            get
            {
                return HttpStartDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast relies on the declared ComplexEventContract type; any other contract type
        /// throws InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract( InformationElementContract contract )
        {
            return new HttpStart( (ComplexEventContract)contract );
        }
    }

    public sealed partial class HttpStart : Event<HttpStart, HttpStartValue>
    {
        /// <summary>
        /// Exposes the value's Uri under the name UrlUri; UriType beside it is read from the same
        /// value.
        /// </summary>
        [ExportedProperty]
        public Uri UrlUri
        {
            get
            {
                return this.Value.Uri;
            }
        }

        [ExportedProperty]
        public UriType UriType
        {
            get
            {
                return this.Value.UriType;
            }
        }

        /// <summary>
        /// Returned as the value holds it, with no check here for null or empty.
        /// </summary>
        [ExportedProperty]
        public String Browser
        {
            get
            {
                return this.Value.Browser;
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
        public Duration FixedDuration
        {
            get
            {
                return this.Value.FixedDuration;
            }
        }

        /// <summary>
        /// Specifies if this information element is time or event-based.
        /// </summary>
        [ExportedProperty]
        public Boolean IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }

        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Passes this event to the value's data to build the contract, the reverse of the
        /// descriptor's FromContract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }
}
