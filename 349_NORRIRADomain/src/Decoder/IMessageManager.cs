using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Decoder
{
    /// <summary>
    /// DYNAMIC MESSAGE REPOSITORY CLIENT INTERFACE
    /// This is the interface to be used by Suite to establish the dynamic message repository and to inquire it
    /// </summary>
    public interface IMessageManager
    {
        /// <summary>
        /// Initialize the dynamic message repository
        /// </summary>
        bool Initialize(IMessageTypeManager messageTypeManager);

        /// <summary>
        /// Descriptors held by the repository set up through Initialize.
        /// </summary>
        IEnumerable<MessageDescriptor> MessageDescriptors { get; }

        /// <summary>
        /// Looks up one descriptor by message identity.
        /// </summary>
        MessageDescriptor MessageDescriptor(MessageIdentity identity);
    }
}
