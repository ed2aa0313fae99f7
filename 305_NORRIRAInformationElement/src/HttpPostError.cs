/*
 * Defines the HTTP POST error event and the descriptor that rebuilds it from a contract.
 * HttpPostError exposes four items of its ErrorCauseAndSessionIdentity value as exported
 * properties: the error cause, the session identity, the fixed duration and the time-based flag.
 * It serializes through that value's Data. HttpPostErrorDescriptor is one shared instance whose
 * FromContract turns a stored ComplexEventContract back into an HttpPostError, so ToContract and
 * FromContract are the two directions of one conversion.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region HttpPostError

    public sealed partial class HttpPostError : Event<HttpPostError, ErrorCauseAndSessionIdentity>
    {
        public override string ToString()
        {
            // Delegates to the wrapped value, so the text matches that value's own formatting.
            return Value.ToString();
        }

        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get
            {
                return Value.ErrorCause;
            }
        }

        [ExportedProperty]
        public int SessionIdentity
        {
            get
            {
                return Value.SessionIdentity;
            }
        }

        [ExportedProperty]
        public Duration FixedDuration
        {
            get
            {
                return Value.FixedDuration;
            }
        }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return Value.IsTimeBasedMeasurement;
            }
        }

        protected override InformationElementContract ToContract()
        {
            // Only the value's keyed data is serialized here, so whatever FromContract reads back
            // must match what this writes.
            return Value.Data.ToContract( this );
        }
    }

    #endregion

    #region HttpPostErrorDescriptor

    [SinglePropertyAccessor( Int32.MaxValue, "HttpPostError", PropertyAccessorType.Instance )]
    [DataModel.MeasurementCategory( DataModel.MeasurementCategory.Error )]
    [Domain.Refinement.Description( InformationElementIdentity.HttpPostError )]
    [Refinement.Contract.ContractType( typeof( ComplexEventContract ) )]
    [Refinement.InformationElement.MiscCategory( MiscCategory.Action )]
    public sealed partial class HttpPostErrorDescriptor :
        EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "HttpPostError";
        /// <summary>
        /// A static field initializer creates it, so the single instance exists before Instance is
        /// first read.
        /// </summary>
        private static readonly HttpPostErrorDescriptor OneAndOnlyInstance =
            new HttpPostErrorDescriptor();

        public static HttpPostErrorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract( InformationElementContract contract )
        {
            // The cast throws InvalidCastException for any contract other than the
            // ComplexEventContract type that the ContractType attribute declares.
            return new HttpPostError( ( ComplexEventContract ) contract );
        }
    }

    #endregion
}
