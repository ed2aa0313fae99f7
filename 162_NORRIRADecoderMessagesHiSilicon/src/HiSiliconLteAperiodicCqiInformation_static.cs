using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	public partial class HiSiliconLteAperiodicCqiInformation
	{  
	    /// <summary>
        /// Identifies the decoded messages and specifies the parent message
        /// </summary>
        /// <param name="manager">The hierarchy manager keeps track of the parents of a message</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The type argument must be this class and must match the type CreateMessage
            // constructs.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteAperiodicCqiInformation));
        }
		
		/// <summary>
        /// Create a decoded message
        /// </summary>
        /// <param name="identity">The message identification code</param>
        /// <param name="data">The decoded data frame</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are created through this factory.
            // Identity and data are handed on unchanged.
            return new HiSiliconLteAperiodicCqiInformation(identity, data);
        }
	}
}
