/*
 * Provides one shared descriptor for the EmailSendTransferTime element and reuses the behaviour of
 * DataDurationDescriptor. The attributes bind its identity and a single double-typed property
 * accessor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [Description(InformationElementIdentity.EmailSendTransferTime)]
    [SinglePropertyAccessor(2147483647, "EmailSendTransferTime", PropertyAccessorType.Double)]
    public sealed partial class EmailSendTransferTimeDescriptor : DataDurationDescriptor
    {
        private static readonly EmailSendTransferTimeDescriptor m_instance;

        private const string InformationElementName = "EmailSendTransferTime";

        public static EmailSendTransferTimeDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Runs once, before Instance is first read, so every caller receives this same object.
        /// </summary>
        static EmailSendTransferTimeDescriptor()
        {

            m_instance = new EmailSendTransferTimeDescriptor();
        }
    }
}
