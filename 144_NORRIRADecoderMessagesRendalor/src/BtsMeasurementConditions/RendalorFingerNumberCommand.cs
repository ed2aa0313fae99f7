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
    /// The BTS measured finger number.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Style WCDMA Remote Mobile Station Language
    // as specified by PRITATRO.
    [ParentMessage(new byte[] { 0x46, 0x41, 0x4e }, typeof(RendalorRequest))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38408)]
    [DisplayName("Finger Number Command")]
    public class RendalorFingerNumberCommand : RendalorRequest
    {
        /// <summary>
        /// Gets the maximum number of required assigned fingers for antenna 1.
        /// </summary>
        private short maxFingerAntenna1;

        /// <summary>
        /// Gets the maximum number of required assigned fingers for antenna 2.
        /// </summary>
        private short maxFingerAntenna2;

        /// <summary>
        /// Gets the maximum number of required assigned fingers for antenna 1.
        /// </summary>
        public short MaximumFingersAntenna1
        {
            // Each getter decodes before returning, and both values stay 0 when their arguments
            // are absent.
            get 
            {
                DecodeMessage();
                return maxFingerAntenna1; 
            }
            // Assigns the field directly and does not decode the frame.
            internal set
            {
                this.maxFingerAntenna1 = value;
            }
        }

        /// <summary>
        /// Gets the maximum number of required assigned fingers for antenna 2.
        /// </summary>
        public short MaximumFingersAntenna2
        {
            get 
            {
                DecodeMessage();
                return maxFingerAntenna2; 
            }
            internal set
            {
                this.maxFingerAntenna2 = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions.RendalorFingerNumberCommand class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorFingerNumberCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorFingerNumberCommand.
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorFingerNumberCommand));
        }

        /// <summary>
        /// Creates a RendalorFingerNumberCommand
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorFingerNumberCommand.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor is protected, so instances are built through this factory.
            return new RendalorFingerNumberCommand(identity, data);
        }

        /// <summary>
        /// Decodes the frame data to this message.
        /// </summary>
        /// <param name="frame">A DataFrame for the decoded message.</param>
        /// <param name="cursor">A Cursor pointing to the frame data to be decoded.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the shared cursor, so both argument reads start where
            // it stops.
            base.OnDecodeMessage(frame, cursor);

            // FAN<3>,(A),(B)
            byte[] maxFingerBytesA1 = MessageParser.GetNextArgument(frame.Data, cursor);
            // Both arguments are read before either is checked, so the cursor moves past both even
            // when the first is missing.
            byte[] maxFingerBytesA2 = MessageParser.GetNextArgument(frame.Data, cursor);

            // The antenna 2 value is parsed only inside this block, so it stays 0 whenever antenna
            // 1 is absent, even if a second argument exists.
            if (maxFingerBytesA1 != null)
            {
                string value = System.Text.Encoding.ASCII.GetString(maxFingerBytesA1);
                // The value must be an integer from -32768 to 32767. Non-numeric text throws
                // FormatException, and out-of-range text throws OverflowException.
                this.maxFingerAntenna1 = Int16.Parse(value, CultureInfo.InvariantCulture);

                if (maxFingerBytesA2 != null)
                {
                    value = System.Text.Encoding.ASCII.GetString(maxFingerBytesA2);
                    this.maxFingerAntenna2 = Int16.Parse(value, CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
