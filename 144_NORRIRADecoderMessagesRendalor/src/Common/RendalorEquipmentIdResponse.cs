using System;
using System.Text;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Equipment ID Response.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Equipment ID Response")]
    [ParentMessage(new byte[] { 42, 73, 68, 78, 63 }, typeof(RendalorResponse))]
    [Message(IdentityRepository.MessageIdentity.RendalorEquipmentIdResponse)]
    public class RendalorEquipmentIdResponse : RendalorResponse
    {
        /// <summary>
        /// Manufacturer.
        /// </summary>
        private string manufacturer = null;
        /// <summary>
        /// Model.
        /// </summary>
        private string model = null;
        /// <summary>
        /// Serial Number.
        /// </summary>
        private string serialNumber = null;
        /// <summary>
        /// Firmware Level.
        /// </summary>
        private short firmwareLevel = 0;

        /// <summary>
        /// Gets the manufacturer.
        /// </summary>
        public string Manufacturer
        {
            get
            {
                // Reading the property decodes the frame before the field is returned.
                DecodeMessage();
                return manufacturer;
            }
			internal set
			{
				manufacturer = value;
			}
        }

        /// <summary>
        /// Gets the model.
        /// </summary>
        public string Model
        {
            get
            {
                DecodeMessage();
                return model;
            }
			internal set
			{
				model = value;
			}
        }

        /// <summary>
        /// Gets the serial number.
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
				serialNumber = value;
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
				firmwareLevel = value;
			}
        }

        protected RendalorEquipmentIdResponse(IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies a message.
        /// </summary>
        /// <param name="manager">Hierarchy manager containing this message.</param>
        /// <param name="cursor">The cursor for the message.</param>
        /// <param name="data">Data</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>Message. null if the message could not be identified.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorEquipmentIdResponse));
        }

        /// <summary>
        /// Creates a new instance of the RendalorEquipmentIdResponse class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorEquipmentIdResponse(identity, data);
        }

        /// <summary>
        /// Message has not yet been decoded.  Decode it now.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            // The four arguments are read in the fixed order manufacturer, model, serial number,
            // firmware level. Each null check is independent, so a short reply leaves the later
            // properties at their defaults: null, or 0 for FirmwareLevel.
            byte[] firstField = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] secondField = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] thirdField = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] fourthField = MessageParser.GetNextArgument(frame.Data, cursor);

            if (firstField != null)
            {
                // ASCII decoding replaces any byte above 127 with '?', so non-ASCII text is not
                // kept.
                manufacturer = System.Text.Encoding.ASCII.GetString(firstField);
            }
            if (secondField != null)
            {
                model = System.Text.Encoding.ASCII.GetString(secondField);
            }
            if (thirdField != null)
            {
                serialNumber = System.Text.Encoding.ASCII.GetString(thirdField);
            }
            if (fourthField != null)
            {
                string textualValues = System.Text.Encoding.ASCII.GetString(fourthField);
                // Int16.Parse accepts surrounding whitespace and a sign, so " 12" gives 12. It
                // throws on non-numeric text or on values outside -32768..32767, such as "40000".
                // The exception leaves decoding after manufacturer, model and serial number are
                // already set.
                firmwareLevel = Int16.Parse(textualValues, CultureInfo.InvariantCulture);
            }
        }
    }
}
