using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public partial class HiSiliconLteDtCmdIdRrcAcBarringInfo
	{  
	    /// <summary>
        /// Identifies the decoded messages and specifies the parent message
        /// </summary>
        /// <param name="manager">The hierarchy manager keeps track of the parents of a message</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The type argument must be this class and must match the type built in CreateMessage.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDtCmdIdRrcAcBarringInfo));
        }
		
		/// <summary>
        /// Create a decoded message
        /// </summary>
        /// <param name="identity">The message identification code</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so the framework obtains instances through this
            // factory. Identity and data are handed on as given.
            return new HiSiliconLteDtCmdIdRrcAcBarringInfo(identity, data);
        }
	}
}
