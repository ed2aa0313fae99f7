#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
	#region RendalorStatusByteRegisterClearCommand

    /// <summary>
    /// Rendalor status byte register clear command.
    /// </summary>
    [Serializable, Message(GsmTechnologyMessageIdentity.RendalorStatusByteRegisterClearCommand)]
    [ParentMessage(new byte[] { 0x2A, 0x43, 0x4C, 0x53 }, typeof(RendalorRequest))]
    [DisplayName("Status Byte Register Clear Command")]
    public class RendalorStatusByteRegisterClearCommand : RendalorRequest
    {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RendalorStatusByteRegisterClearCommand"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
        protected RendalorStatusByteRegisterClearCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

		#region Message Decoding

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // This command has no arguments and no OnDecodeMessage override. Identification only
            // creates the instance from the frame.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorStatusByteRegisterClearCommand));
        }

		/// <summary>
		/// Iternal method to create message, needed to be able to call the internal constructor
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">A data frame containing the message data</param>
		/// <returns>A message instance</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// The framework calls this static factory to reach the protected constructor. Any new
			// request type needs the same pair of IdentifyMessage and CreateMessage.
			return new RendalorStatusByteRegisterClearCommand(identity, data);
		}

        #endregion
    }

    #endregion
}
