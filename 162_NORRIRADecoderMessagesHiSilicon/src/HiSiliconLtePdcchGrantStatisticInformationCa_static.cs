using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public partial class HiSiliconLtePdcchGrantStatisticInformationCa
	{  
	    /// <summary>
        /// Identifies the decoded messages and specifies the parent message
        /// </summary>
        /// <param name="manager">The hierarchy manager keeps track of the parents of a message</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The type argument must name this class. If it differs from the CreateMessage type,
            // identification and creation disagree.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePdcchGrantStatisticInformationCa));
        }
		
		/// <summary>
        /// Create a decoded message
        /// </summary>
        /// <param name="identity">The message identification code</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so this factory is how the framework gets instances.
            // Both arguments pass through as given.
            return new HiSiliconLtePdcchGrantStatisticInformationCa(identity, data);
        }
	}
}
