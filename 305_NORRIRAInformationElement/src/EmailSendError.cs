/*
 * Defines the EmailSendError information element. A singleton descriptor is tagged with identity,
 * categories and a value accessor keyed by its name constant. The event's ErrorCause value is both
 * the exported property and the source of its text.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EmailSendError)]
    [SinglePropertyAccessor(PropertyAccessorType.cGetValue, EmailSendErrorDescriptor.InformationElementName)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class EmailSendErrorDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "EmailSendError";

        private static readonly EmailSendErrorDescriptor OneAndOnlyInstance = new EmailSendErrorDescriptor();
        public static EmailSendErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    public sealed partial class EmailSendError : Event<EmailSendError, ErrorCause>
    {
        public override String ToString()
        {
            // The text comes straight from the error cause, with no validity check.
            return ErrorCause.ToString();
        }

        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get { return Value; }
        }
    }
}
