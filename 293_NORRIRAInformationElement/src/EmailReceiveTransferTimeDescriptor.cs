/*
 * Provides one shared descriptor object for the EmailReceiveTransferTime element and inherits its
 * duration handling from DataDurationDescriptor. The attributes bind it to its identity and
 * declare a single double-typed property accessor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [Description(InformationElementIdentity.EmailReceiveTransferTime)]
    [SinglePropertyAccessor(2147483647, "EmailReceiveTransferTime", PropertyAccessorType.Double)]
    public sealed partial class EmailReceiveTransferTimeDescriptor : DataDurationDescriptor
    {
        private static readonly EmailReceiveTransferTimeDescriptor m_instance;

        private const string InformationElementName = "EmailReceiveTransferTime";

        public static EmailReceiveTransferTimeDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Runs once, before Instance is first read, so every caller gets the same object.
        /// </summary>
        static EmailReceiveTransferTimeDescriptor()
        {

            m_instance = new EmailReceiveTransferTimeDescriptor();
        }
    }
}
