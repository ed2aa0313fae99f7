/*
 * Describes the email receive throughput element as one readable property. It provides a single
 * shared descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "EmailReceiveThroughput", PropertyAccessorType.Read)]
    [Description(InformationElementIdentity.EmailReceiveThroughput)]                // 0x1B01D
    public sealed partial class EmailReceiveThroughputDescriptor : DataThroughputDescriptor
    {
        #region Fields

        /// <summary>
        /// Built once by the static initializer and never reassigned, so Instance always returns
        /// this same object.
        /// </summary>
        private static readonly EmailReceiveThroughputDescriptor m_instance = new EmailReceiveThroughputDescriptor();

        private const string InformationElementName = "EmailReceiveThroughput";
        #endregion

        #region Properties
        public static EmailReceiveThroughputDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
