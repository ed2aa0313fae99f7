using System;
using System.Text;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Measuring Item Command.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Measuring Item Command")]
    [ParentMessage(new byte[] { 77, 77 }, typeof(RendalorRequest))]
    [Message(IdentityRepository.MessageIdentity.RendalorMeasuringItemCommand)]
    public class RendalorMeasuringItemCommand : RendalorRequest
    {
        /// <summary>
        /// Backing store for the measuring item.
        /// </summary>
        private RendalorMeasuringItem measuringItem = RendalorMeasuringItem.InvalidMeasuringItem;

        /// <summary>
        /// Gets the measuring item of the command.
        /// </summary>
        public RendalorMeasuringItem MeasuringItem
        {
            get
            {
                // Reading the property decodes the frame before the stored item is returned.
                DecodeMessage();
                return measuringItem;
            }
			internal set
			{
				measuringItem = value;
			}
        }

        protected RendalorMeasuringItemCommand(IdentityRepository.MessageIdentity identity, Frame data)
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMeasuringItemCommand));
        }

        /// <summary>
        /// Creates a new instance of the RendalorMeasuringItemCommand class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorMeasuringItemCommand(identity, data);
        }

        /// <summary>
        /// Message has not yet been decoded.  Decode it now.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            byte[] firstField = MessageParser.GetNextArgument(frame.Data, cursor);

            // When the argument is absent, the item stays InvalidMeasuringItem from the field
            // initializer.
            if (firstField != null)
            {
                string textualValues = System.Text.Encoding.ASCII.GetString(firstField);
                // Int16.Parse throws on non-numeric text or on values outside the Int16 range, and
                // that exception escapes decoding. A number in range is never rejected here;
                // unknown codes are handled by the mapping. For example, "3" gives SpectrumMonitor
                // and "7" gives InvalidMeasuringItem.
                measuringItem = GetMeasurementItem(Int16.Parse(textualValues, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Returns the value of the Rendalor measuring item command based on the
        /// textual representation of the Rendalor measuring item command as
        /// defined in the specification.
        /// </summary>
        /// <param name="item">Textual representation of the Rendalor measuring
        /// item command.</param>
        /// <returns>Value of the Rendalor measuring item command.</returns>
        private static RendalorMeasuringItem GetMeasurementItem(short item)
        {
            RendalorMeasuringItem value = RendalorMeasuringItem.InvalidMeasuringItem;

            // Wire codes 0..4 are matched as literals rather than enum casts. Renumbering the enum
            // does not change this mapping, but adding a new item needs a new case.
            switch (item)
            {
                case 0:
                    value = RendalorMeasuringItem.MainMenu;
                    break;
                case 1:
                    value = RendalorMeasuringItem.SpecifiedBaseTransceiverStationMeasurement;
                    break;
                case 2:
                    value = RendalorMeasuringItem.UnspecifiedBaseTransceiverStationMeasurement;
                    break;
                case 3:
                    value = RendalorMeasuringItem.SpectrumMonitor;
                    break;
                case 4:
                    value = RendalorMeasuringItem.CWMeasurement;
                    break;
                // Any other number, negatives included, becomes InvalidMeasuringItem instead of
                // throwing.
                default:
                    value = RendalorMeasuringItem.InvalidMeasuringItem;
                    break;
            }

            return value;
        }
    }
}
