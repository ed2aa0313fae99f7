/*
 * Provides one shared descriptor for the EmailSendAverageThroughput element and reuses the
 * behaviour of DataThroughputDescriptor. The attributes tie it to its identity and declare one
 * double-typed property accessor.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [Description(InformationElementIdentity.EmailSendAverageThroughput)]
    [SinglePropertyAccessor(2147483647, "EmailSendAverageThroughput", PropertyAccessorType.Double)]
    public sealed partial class EmailSendAverageThroughputDescriptor : DataThroughputDescriptor
    {
        private static readonly EmailSendAverageThroughputDescriptor m_instance;

        private const string InformationElementName = "EmailSendAverageThroughput";

        public static EmailSendAverageThroughputDescriptor Instance
        {
            get
            {

                return m_instance;
            }
        }

        /// <summary>
        /// Creates the single instance once, before first access, so Instance never returns a
        /// different object.
        /// </summary>
        static EmailSendAverageThroughputDescriptor()
        {

            m_instance = new EmailSendAverageThroughputDescriptor();
        }
    }
}
