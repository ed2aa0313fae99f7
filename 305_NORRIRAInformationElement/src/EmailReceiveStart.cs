/*
 * Defines the EmailReceiveStart information element as a singleton descriptor plus an event
 * carrying the mail server's NetworkAddress. The descriptor is tagged with the element's identity,
 * categories and value accessor. The event exports the address's IPAddress and builds its text
 * from it, falling back to the whole network address.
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
    [Description(InformationElementIdentity.EmailReceiveStart)]
    [SinglePropertyAccessor(PropertyAccessorType.cGetValue, EmailReceiveStartDescriptor.InformationElementName)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class EmailReceiveStartDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "EmailReceiveStart";

        public static EmailReceiveStartDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EmailReceiveStartDescriptor OneAndOnlyInstance = new EmailReceiveStartDescriptor();
    }

    public sealed partial class EmailReceiveStart : Event<EmailReceiveStart, NetworkAddress>
    {
        public override String ToString()
        {
            // An invalid event renders as an empty string before any part of Value is read.
            if (IsValid() == false)
            {
                return String.Empty;
            }

            // When the value has no IP address, the text comes from the NetworkAddress itself.
            if (EmailServer == null)
            {
                return Value.ToString();
            }

            return EmailServer.ToString();
        }

        [ExportedProperty]
        public IPAddress EmailServer
        {
            get { return Value.IPAddress; }
        }
    }
}
