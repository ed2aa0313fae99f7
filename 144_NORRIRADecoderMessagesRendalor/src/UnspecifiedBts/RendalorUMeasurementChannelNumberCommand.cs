using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using ID = NORRIRA.IdentityRepository.MessageIdentity;

namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    /// <summary>
    /// RendalorUMeasurementChannelNumberCommand class
    /// </summary>
    [Serializable]
    [Message(ID.RendalorUMeasurementChannelNumberCommand)]
    [ParentMessage(new byte[] { (byte)'C', (byte)'H' }, typeof(RendalorRequest))]
    [DisplayName("Measurement Channel Number Command")]
    public class RendalorUMeasurementChannelNumberCommand : RendalorRequest
    {
        #region Attributes

        /// <summary>
        /// Measurement channel number
        /// </summary>
        private short measurementChannelNumber;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the measurement channel number
        /// </summary>
        public short MeasurementChannelNumber
        {
            // The getter decodes first. When the message has no argument, the number remains 0.
            get 
            {
                DecodeMessage();
                return measurementChannelNumber;
            }
            internal set 
            {
                measurementChannelNumber = value;  
            }
        }

        #endregion

        /// <summary>
        /// Initialized a new instance of RendalorUMeasurementChannelNumberCommand
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorUMeasurementChannelNumberCommand(ID identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Only manager and data are used. The type alone decides what is created.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUMeasurementChannelNumberCommand));
        }

        /// <summary>
        /// Creates a new instance of RendalorUMeasurementChannelNumberCommand
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(ID identity, Frame data)
        {
            // The constructor is protected, so code outside derived types creates instances
            // through this method.
            return new RendalorUMeasurementChannelNumberCommand(identity, data);
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base decoding advances the cursor first. The channel number is the next argument
            // after whatever the base reads.
            base.OnDecodeMessage(frame, cursor);

            byte[] bytesMeasChanNumber = MessageParser.GetNextArgument(frame.Data, cursor);

            // An absent argument leaves the field at 0. Text that is not numeric or falls outside
            // the short range makes Int16.Parse throw; "5" gives 5.
            if (bytesMeasChanNumber != null)
            {
                string str = Encoding.ASCII.GetString(bytesMeasChanNumber);
                this.measurementChannelNumber = Int16.Parse(str, CultureInfo.InvariantCulture);
            }
        }
    }
}
