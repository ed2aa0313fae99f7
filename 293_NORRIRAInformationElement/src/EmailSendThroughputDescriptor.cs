/*
 * Provides one shared descriptor for the EmailSendThroughput element on top of
 * DataThroughputDescriptor. The attributes link it to its identity and declare one double-typed
 * property accessor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [SinglePropertyAccessor(2147483647, "EmailSendThroughput", PropertyAccessorType.Double)]
    [Description(InformationElementIdentity.EmailSendThroughput)]
    public sealed partial class EmailSendThroughputDescriptor : DataThroughputDescriptor
    {
        private static readonly EmailSendThroughputDescriptor m_instance;

        private const string InformationElementName = "EmailSendThroughput";

        public static EmailSendThroughputDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before Instance is first read, so all readers share one object.
        /// </summary>
        static EmailSendThroughputDescriptor()
        {

            m_instance = new EmailSendThroughputDescriptor();
        }
    }
}
