using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public partial class HiSiliconAtPacketInterfaceRequest
	{  
	    /// <summary>
        /// Identifies the decoded messages and specifies the parent message
        /// </summary>
        /// <param name="manager">The hierarchy manager keeps track of the parents of a message</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The type argument must name this class. Keep it in step with the type constructed in
            // CreateMessage.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAtPacketInterfaceRequest));
        }
		
		/// <summary>
        /// Create a decoded message
        /// </summary>
        /// <param name="identity">The message identification code</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so this factory is how instances are made. Identity
            // and data are passed on unchanged.
            return new HiSiliconAtPacketInterfaceRequest(identity, data);
        }
	}
}
