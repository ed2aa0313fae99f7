/*
 * Defines the EmailSendStart information element. A singleton descriptor carries its identity,
 * categories and name-keyed value accessor. The event holds the mail server's NetworkAddress,
 * whose IP address is exported as EmailServer and preferred for the event's text.
 */
using System;
using System.Net;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EmailSendStart)]
    [SinglePropertyAccessor(PropertyAccessorType.cGetValue, EmailSendStartDescriptor.InformationElementName)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class EmailSendStartDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "EmailSendStart";

        public static EmailSendStartDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EmailSendStartDescriptor OneAndOnlyInstance = new EmailSendStartDescriptor();
    }

    public sealed partial class EmailSendStart : Event<EmailSendStart, NetworkAddress>
    {
        public override String ToString()
        {
            // Uses the IP address text and falls back to the whole NetworkAddress when the address
            // is null. Unlike EmailReceiveStart, there is no IsValid check first.
            return EmailServer == null ? Value.ToString() : EmailServer.ToString();
        }

        [ExportedProperty]
        public IPAddress EmailServer
        {
            get { return Value.IPAddress; }
        }
    }
}
