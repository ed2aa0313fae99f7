using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public partial class HiSiliconL2PdcpChangeAlgorithm
	{  
	    /// <summary>
        /// Identifies the decoded messages and specifies the parent message
        /// </summary>
        /// <param name="manager">The hierarchy manager keeps track of the parents of a message</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The type argument must be this class and must agree with the type CreateMessage
            // builds.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2PdcpChangeAlgorithm));
        }
		
		/// <summary>
        /// Create a decoded message
        /// </summary>
        /// <param name="identity">The message identification code</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so the framework obtains instances through this
            // factory. Both arguments pass straight through.
            return new HiSiliconL2PdcpChangeAlgorithm(identity, data);
        }
	}
}
