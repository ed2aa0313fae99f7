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
    /// The rake threshold measurement command.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Style WCDMA Remote Mobile Station Language
    // as specified by Pritatro.
    [ParentMessage(new byte[] { 0x52, 0x41, 0x4b, 0x45 }, typeof(RendalorRequest))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38410)]
    [DisplayName("Rake Threshold Command")]
    public class RendalorRakeThresholdCommand : RendalorRequest
    {
        /// <summary>
        /// Gets the rake threshold.
        /// </summary>
        private short rakeThreshold;

        /// <summary>
        /// Gets the rake threshold.
        /// </summary>
        public short RakeThreshold
        {
            // Reading this property triggers decoding, and the threshold stays 0 when the frame
            // has no argument.
            get 
            {
                DecodeMessage();
                return rakeThreshold; 
            }
            // Assigns the field directly and does not decode the frame.
            internal set
            {
                this.rakeThreshold = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorRakeThresholdCommand class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorRakeThresholdCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorRakeThresholdCommand.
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorRakeThresholdCommand));
        }

        /// <summary>
        /// Creates a RendalorRakeThresholdCommand
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorRakeThresholdCommand.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {            
            // The constructor is protected, so instances are built through this factory.
            return new RendalorRakeThresholdCommand(identity, data);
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

            // RAK<3>,(A)
            byte[] rakeThresholdBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // A missing argument leaves the threshold at 0.
            if (rakeThresholdBytes != null)
            {
                string value = System.Text.Encoding.ASCII.GetString(rakeThresholdBytes);
                // The threshold must be a whole number from -32768 to 32767. For example "-20"
                // gives -20, "-2.5" throws FormatException, and "40000" throws OverflowException.
                this.rakeThreshold = Int16.Parse(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
