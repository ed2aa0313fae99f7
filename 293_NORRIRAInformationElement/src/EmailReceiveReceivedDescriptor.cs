/*
 * Describes the received email byte count element as a single readable property. It exposes one
 * descriptor instance, shared by all callers, through the static Instance property.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "EmailReceiveReceived", PropertyAccessorType.Read)]
    [Description(InformationElementIdentity.EmailReceiveReceived)]                // 0x1B01C
    public sealed partial class EmailReceiveReceivedDescriptor : DataBytesDescriptor
    {
        #region Fields

        /// <summary>
        /// The static initializer creates this once, before the first read of Instance, and the
        /// field is never reassigned.
        /// </summary>
        private static readonly EmailReceiveReceivedDescriptor m_instance = new EmailReceiveReceivedDescriptor();

        private const string InformationElementName = "EmailReceiveReceived";
        #endregion

        #region Properties
        public static EmailReceiveReceivedDescriptor Instance
        {
            get { return m_instance; }
        }
        #endregion
    }
}
