using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions
{
    /// <summary>
    /// The selection threshold measurement command.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Style WCDMA Remote Mobile Station Language
    // as specified by Pritatro.
    [ParentMessage(new byte[] { 0x45, 0x4e, 0x53, 0x45, 0x4c }, typeof(RendalorRequest))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38411)]
    [DisplayName("Selection Threshold Command")]
    public class RendalorSelectionThresholdCommand : RendalorRequest
    {
        /// <summary>
        /// Gets the Ec/No selection threshold.
        /// </summary>
        private short ecNoSelectionThreshold;

        /// <summary>
        /// Gets the Ec/No selection threshold.
        /// </summary>
        public short EcNoSelectionThreshold
        {
            // Reading this property triggers decoding, and the threshold stays 0 when the frame
            // has no argument.
            get 
            {
                DecodeMessage();
                return ecNoSelectionThreshold; 
            }
            // Assigns the field directly and does not decode the frame.
            internal set
            {
                this.ecNoSelectionThreshold = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorSelectionThresholdCommand class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorSelectionThresholdCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorSelectionThresholdCommand.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the decoder.</param>
        /// <param name="cursor">A Cursor for the frame.</param>
        /// <param name="data">A Frame containing the frame data.</param>
        /// <param name="context">A MessageIdentificationContext for the decoder.</param>
        /// <returns>The identified message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {            
            // Cursor and context are not consulted. The typeof argument alone decides the created
            // type, so it must name this class.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSelectionThresholdCommand));
        }

        /// <summary>
        /// Creates a RendalorSelectionThresholdCommand
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorSelectionThresholdCommand.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are built through this factory.
            return new RendalorSelectionThresholdCommand(identity, data);
        }

        /// <summary>
        /// Decodes the frame data to this message.
        /// </summary>
        /// <param name="frame">A DataFrame for the decoded message.</param>
        /// <param name="cursor">A Cursor pointing to the frame data to be decoded.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the shared cursor, so the argument read below starts
            // where it stops.
            base.OnDecodeMessage(frame, cursor);

            // ENSEL<3>,(A)
            byte[] rakeThresholdBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // The bytes read into rakeThresholdBytes are the Ec/No selection threshold, and a
            // missing argument leaves it at 0.
            if (rakeThresholdBytes != null)
            {
                string value = System.Text.Encoding.ASCII.GetString(rakeThresholdBytes);
                // The value must be a whole number from -32768 to 32767. Decimal text throws
                // FormatException, and out-of-range text throws OverflowException.
                this.ecNoSelectionThreshold = Int16.Parse(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
