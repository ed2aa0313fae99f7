using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// The Message Id response.
    /// </summary>
    [Serializable]
    // Matches the ID of MS-Functions Response Language
    // as specified by PRITATRO.
    [ParentMessage(new byte[] { 0x55, 0x4e, 0x49, 0x54, 0x49, 0x44, 0x3f }, typeof(RendalorResponse))]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)38466)]
    [DisplayName("Measurement ID Response")]
    public class RendalorMeasurementIdResponse : RendalorResponse
    {
        /// <summary>
        /// Gets the name of the unit.
        /// </summary>
        private string unitName;

        /// <summary>
        /// Gets the unit serial number.
        /// </summary>
        private string serialNumber;

        /// <summary>
        /// Gets the firmware level.
        /// </summary>
        private short firmwareLevel;

        /// <summary>
        /// Gets the name of the unit.
        /// </summary>
        public string UnitName
        {
            // Each getter decodes before returning. The fields stay null, or 0 for the firmware
            // level, until decoding has run or when the argument is absent.
            get 
            {
                DecodeMessage();
                return unitName; 
            }
            // Assigns the field directly and does not decode the frame.
            internal set
            {
                this.unitName = value;
            }
        }

        /// <summary>
        /// Gets the unit serial number.
        /// </summary>
        public string SerialNumber
        {
            get 
            {
                DecodeMessage();
                return serialNumber; 
            }
            internal set
            {
                this.serialNumber = value;
            }
        }

        /// <summary>
        /// Gets the firmware level.
        /// </summary>
        public short FirmwareLevel
        {
            get 
            {
                DecodeMessage();
                return firmwareLevel; 
            }
            internal set
            {
                this.firmwareLevel = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the NORRIRA.Decoder.Messages.Rendalor.Common.RendalorMeasurementIdResponse class.
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        protected RendalorMeasurementIdResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the RendalorMeasurementIdResponse.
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMeasurementIdResponse));
        }

        /// <summary>
        /// Creates a RendalorMeasurementIdResponse
        /// </summary>
        /// <param name="identity">A MessageIdentity object with the message identity.</param>
        /// <param name="data">A Frame contaning the data of the frame.</param>
        /// <returns>A RendalorMeasurementIdResponse.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {            
            // The constructor is protected, so instances are built through this factory.
            return new RendalorMeasurementIdResponse(identity, data);
        }

        /// <summary>
        /// Decodes the frame data to this message.
        /// </summary>
        /// <param name="frame">A DataFrame for the decoded message.</param>
        /// <param name="cursor">A Cursor pointing to the frame data to be decoded.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decode runs first on the shared cursor, so the three reads below begin
            // where it stops.
            base.OnDecodeMessage(frame, cursor);

            // All three arguments are read before any null check, in the order name, serial
            // number, firmware level. Swapping reads would swap the fields.
            byte[] unitNameBytes = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] serialNumberBytes = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] firmwareLevelBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            // Each field is set on its own, so a missing serial number still leaves the unit name
            // and firmware level decoded.
            if (unitNameBytes != null)
            {
                this.unitName = System.Text.Encoding.ASCII.GetString(unitNameBytes);
            }

            if (serialNumberBytes != null)
            {
                this.serialNumber = System.Text.Encoding.ASCII.GetString(serialNumberBytes);
            }

            if (firmwareLevelBytes != null)
            {
                string firmwareLevelString = System.Text.Encoding.ASCII.GetString(firmwareLevelBytes);
                // The firmware level must be a whole number from -32768 to 32767. "12" gives 12,
                // while "1.2" throws FormatException and "40000" throws OverflowException.
                this.firmwareLevel = Int16.Parse(firmwareLevelString, CultureInfo.InvariantCulture);
            }
        }
    }
}
