/*
 * Provides one shared descriptor for the EmailSendSent element and reuses the behaviour of
 * DataBytesDescriptor. Its attributes bind its identity and one double-typed property accessor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [Description(InformationElementIdentity.EmailSendSent)]
    [SinglePropertyAccessor(2147483647, "EmailSendSent", PropertyAccessorType.Double)]
    public sealed partial class EmailSendSentDescriptor : DataBytesDescriptor
    {
        private static readonly EmailSendSentDescriptor m_instance;

        private const string InformationElementName = "EmailSendSent";

        public static EmailSendSentDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before first use, so Instance always yields this same object.
        /// </summary>
        static EmailSendSentDescriptor()
        {

            m_instance = new EmailSendSentDescriptor();
        }
    }
}
