#define CODE_ANALYSIS

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>
    /// Represents the message RendalorWcdmaDemodulationEnableDisableCommand in the Decoder.
    /// </summary>
    [Serializable]
    [DisplayName("WCDMA Demodulation Enable/Disable Command")]
    [Message(MessageIdentity.RendalorWcdmaDemodulationEnableDisableCommand)]
    [ParentMessage(new byte[] { 0x44, 0x4D, 0x4F, 0x44 }, typeof(RendalorRequest))]
    public class RendalorWcdmaDemodulationEnableDisableCommand : RendalorRequest
    {
        #region Fields
        // Defaults to false and stays false when the argument is missing.
        private bool activated;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the Activate.
        /// </summary>
        /// <value>The Activate.</value>
        public bool Activated
        {
            get
            {
                // Decodes on first read, so the value comes from the frame.
                DecodeMessage();
                return this.activated;
            }

            private set { this.activated = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorWcdmaDemodulationEnableDisableCommand"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame that holds the all the message data.</param>
        protected RendalorWcdmaDemodulationEnableDisableCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region IDecoderParserMethods Members

        /// <summary>
        /// Identifies this message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor that tells where the message to identify starts.</param>
        /// <param name="data">The frame that holds the data.</param>
        /// <param name="context">Message Identification Context.</param>
        /// <returns>
        /// The created Message.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorWcdmaDemodulationEnableDisableCommand));
        }

        /// <summary>
        /// Creates a message of this type.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>
        /// A message of this type.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorWcdmaDemodulationEnableDisableCommand(identity, data);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);
            // Only the first argument is read; any further arguments are ignored.
            byte[] activatedArray = MessageParser.GetNextArgument(frame.Data, cursor);

            if (activatedArray != null)
            {
                string activatedString = System.Text.Encoding.ASCII.GetString(activatedArray);
                int activatedInt = int.Parse(activatedString, CultureInfo.InvariantCulture);
                // Only the integer 1 means activated. "1" and "01" give true, while "0", "2" and
                // "-1" give false. Text that is not an integer throws FormatException and leaves
                // Activated false.
                this.Activated = activatedInt == 1;
            }
        }
        #endregion
    }
}
