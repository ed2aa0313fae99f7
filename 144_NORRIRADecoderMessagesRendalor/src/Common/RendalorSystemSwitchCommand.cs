#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
	#region RendalorSystemSwitchCommand

    /// <summary>
    /// Rendalor system switch command.
    /// </summary>
    [Serializable, Message(GsmTechnologyMessageIdentity.RendalorSystemSwitchCommand)]
    [ParentMessage(new byte[] { 0x4D, 0x53, 0x59, 0x53 }, typeof(RendalorRequest))]
    [DisplayName("System Switch Command")]
    public class RendalorSystemSwitchCommand : RendalorRequest
    {
		#region Private Members

        private RendalorSystem system;

		#endregion

		#region Properties

        /// <summary>
        /// Gets the system.
        /// </summary>
        /// <value>The system.</value>
        public RendalorSystem System
        {
            // Reading System triggers decoding first. The internal setter bypasses decoding.
            get { DecodeMessage(); return this.system; }
            internal set { this.system = value; }
        }

        #endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RendalorSystemSwitchCommand"/> class.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
        protected RendalorSystemSwitchCommand(MessageIdentity identity, Frame data)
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSystemSwitchCommand));
        }

		/// <summary>
		/// Iternal method to create message, needed to be able to call the internal constructor
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">A data frame containing the message data</param>
		/// <returns>A message instance</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new RendalorSystemSwitchCommand(identity, data);
		}

        /// <summary>
        /// Called when a message should be decoded from an underlying frame.
        /// </summary>
        /// <param name="frame">The frame to decode from.</param>
        /// <param name="cursor">The cursor.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the shared cursor, and the system argument is read
            // after it. Reordering would read other bytes.
            base.OnDecodeMessage(frame, cursor);

            // The only argument is the numeric system selector.
            byte[] systemBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // A missing argument leaves the field unset. Text that is not a valid Int16 makes
            // Int16.Parse throw instead of giving InvalidSystem. "1" maps to Gsm and "7" maps to
            // InvalidSystem.
            if (systemBytes != null)
                this.system = GetSystem(Int16.Parse(ASCIIEncoding.ASCII.GetString(systemBytes), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns an enum corresponding to
        /// (0 = WCDMA; 1 = GSM) 
        /// </summary>
        /// <param name="system"></param>
        /// <returns></returns>
        static RendalorSystem GetSystem(Int16 system)
        {
            // Any value other than 0 or 1, such as 2 or -1, falls through to this starting value.
            RendalorSystem result = RendalorSystem.InvalidSystem;

            switch (system)
            {
                case 0: //WCDMA
                    result = RendalorSystem.Wcdma;
                    break;
                case 1: //GSM
                    result = RendalorSystem.Gsm;
                    break;
                default:
                    break;
            }
            return result;
        }

        #endregion
    }

    #endregion
}
