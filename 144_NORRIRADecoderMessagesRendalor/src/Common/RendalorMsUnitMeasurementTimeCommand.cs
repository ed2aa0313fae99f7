using System;
using System.Text;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor MS Unit Measurement Time Command.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Ms Unit Measurement Time Command")]
    [ParentMessage(new byte[] { 77, 83, 69, 67, 82 }, typeof(RendalorRequest))]
    [Message(IdentityRepository.MessageIdentity.RendalorMsUnitMeasurementTimeCommand)]
    public class RendalorMsUnitMeasurementTimeCommand : RendalorRequest
    {
        /// <summary>
        /// Backing store for the ms output setting.
        /// </summary>
        private RendalorMsUnitOutputSetting msOutputSetting = RendalorMsUnitOutputSetting.InvalidMsUnitOutputSetting;

        /// <summary>
        /// Gets the ms unit output setting of the command.
        /// </summary>
        public RendalorMsUnitOutputSetting MsOutputSetting
        {
            get
            {
                // Reading the property decodes the frame before the stored setting is returned.
                DecodeMessage();
                return msOutputSetting;
            }
			internal set
			{
				msOutputSetting = value;
			}
        }
		
		protected RendalorMsUnitMeasurementTimeCommand(IdentityRepository.MessageIdentity identity, Frame data)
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorMsUnitMeasurementTimeCommand));
        }

        /// <summary>
        /// Creates a new instance of the RendalorMsUnitMeasurementTimeCommand class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Data for the frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorMsUnitMeasurementTimeCommand(identity, data);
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

            // When the argument is absent, the setting stays InvalidMsUnitOutputSetting from the
            // field initializer.
            if (firstField != null)
            {
                string textualValues = System.Text.Encoding.ASCII.GetString(firstField);
                // Parse throws on non-numeric text or on values outside -32768..32767. Only
                // in-range numbers reach the mapping.
                Int16 settingValue = Int16.Parse(textualValues, CultureInfo.InvariantCulture);
                msOutputSetting = GetMsUnitOutputSetting(settingValue);
            }
        }

        /// <summary>
        /// Returns the value of the Rendalor MS Unit Output Setting command based 
        /// on the textual representation of the Rendalor M Subunit Output Setting 
        /// command as defined in the specification.
        /// </summary>
        /// <param name="setting">Textual representation of the Rendalor M Subunit
        /// Output Setting command.</param>
        /// <returns>Value of the Rendalor M Subunit Output Setting command.</returns>
        private static RendalorMsUnitOutputSetting GetMsUnitOutputSetting(Int16 setting)
        {
            RendalorMsUnitOutputSetting value = RendalorMsUnitOutputSetting.InvalidMsUnitOutputSetting;

            switch (setting)
            {
                // The cases are the enum members cast to Int16, so the accepted wire code equals
                // the enum's numeric value. Changing Disable or Enable values in the enum changes
                // what the decoder accepts.
                case (Int16)RendalorMsUnitOutputSetting.Disable:
                    value = RendalorMsUnitOutputSetting.Disable;
                    break;
                case (Int16)RendalorMsUnitOutputSetting.Enable:
                    value = RendalorMsUnitOutputSetting.Enable;
                    break;
                // Every other number maps to InvalidMsUnitOutputSetting rather than throwing.
                default:
                    value = RendalorMsUnitOutputSetting.InvalidMsUnitOutputSetting;
                    break;
            }

            return value;
        }
    }
}
