/*
 * Defines the EmailReceiveError information element. A singleton descriptor carries its identity,
 * categories and name-keyed value accessor. The event's value is an ErrorCause, which serves both
 * as the exported property and as the event's text.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EmailReceiveError)]
    [SinglePropertyAccessor(PropertyAccessorType.cGetValue, EmailReceiveErrorDescriptor.InformationElementName)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class EmailReceiveErrorDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "EmailReceiveError";

        private static readonly EmailReceiveErrorDescriptor OneAndOnlyInstance = new EmailReceiveErrorDescriptor();
        public static EmailReceiveErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    public sealed partial class EmailReceiveError : Event<EmailReceiveError, ErrorCause>
    {
        public override String ToString()
        {
            // IsValid is not checked here, so the text is whatever ErrorCause.ToString returns for
            // the stored value.
            return ErrorCause.ToString();
        }

        [ExportedProperty]
        public ErrorCause ErrorCause
        {
            get { return Value; }
        }
    }
}
