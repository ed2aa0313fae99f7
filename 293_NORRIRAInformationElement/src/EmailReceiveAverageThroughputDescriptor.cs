/*
 * Describes the average email receive throughput element as one readable property. It hands out a
 * single shared descriptor instance through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "EmailReceiveAverageThroughput", PropertyAccessorType.Read)]
    [Description(InformationElementIdentity.EmailReceiveAverageThroughput)]                // 0x1B01E
    public sealed partial class EmailReceiveAverageThroughputDescriptor : DataThroughputDescriptor
    {
        #region Fields

        /// <summary>
        /// The static initializer builds this once, before Instance is first read, so every caller
        /// gets the same descriptor object.
        /// </summary>
        private static readonly EmailReceiveAverageThroughputDescriptor m_instance = new EmailReceiveAverageThroughputDescriptor();

        private const string InformationElementName = "EmailReceiveAverageThroughput";
        #endregion

        #region Properties
        public static EmailReceiveAverageThroughputDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
