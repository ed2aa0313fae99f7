namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents the Measurement Channel Command for rendalor 
    /// with the specific information for Rendalor.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RendalorSMeasurementChannelCommand)]
    [ParentMessage(new byte[] { (byte)'M', (byte)'C', (byte)'H', (byte)'2' }, typeof(RendalorRequest))]
    [DisplayName("Specified Measurement Channel Command")]
    public class RendalorSMeasurementChannelCommand : RendalorRequest
    {
        #region MessageDataMembers
        /// <summary>
        /// The number of channels in this message.
        /// </summary>
        private short numberOfMeasurementChannels;

        /// <summary>
        /// The array of channels.
        /// </summary>
        private List<MeasurementChannel> measurementChannels;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets a number of channels included in this message.
        /// </summary>
        public short NumberOfMeasurementChannels
        {
            get
            {
                this.DecodeMessage();
                return this.numberOfMeasurementChannels;
            }

            internal set
            {
                this.numberOfMeasurementChannels = value;
            }
        }

        /// <summary>
        /// Gets an array of channels.
        /// The number of elements is defined by NumberOfMeasurementChannels property.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1002",
            Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<MeasurementChannel> MeasurementChannel
        {
            get
            {
                this.DecodeMessage();
                return this.measurementChannels;
            }

            internal set
            {
                this.measurementChannels = value;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the RendalorSMeasurementChannelCommand class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Contains the basic message data.</param>
        protected RendalorSMeasurementChannelCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// When overridden in a derived class, determines whether provided message data belong to certain message type.
        /// </summary>
        /// <param name="manager">Hierarchy manager to use.</param>
        /// <param name="cursor">Current position of decoding cursor.</param>
        /// <param name="data">The actual data received from the device.</param>
        /// <param name="context">Identification context.</param>
        /// <returns>
        /// Message that was identified. Null if the message did not belong to the message family.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(RendalorSMeasurementChannelCommand));
        }

        /// <summary>
        /// Creates message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Assigns a data frame to the message.</param>
        /// <returns>
        /// Created message.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorSMeasurementChannelCommand(identity, data);
        }

        /// <summary>
        /// Parses the data into the message structure.
        /// </summary>
        /// <param name="frame">Provides the actual data.</param>
        /// <param name="cursor">Defines the next parsed argument.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            // The channel count comes right after the base fields. If it is absent, both the count
            // and the list keep their defaults.
            byte[] numOfChData = MessageParser.GetNextArgument(frame.Data, cursor);
            if (numOfChData == null)
            {
                return;
            }

            string str = System.Text.Encoding.ASCII.GetString(numOfChData);
            this.numberOfMeasurementChannels = short.Parse(str, CultureInfo.InvariantCulture);

            // Once the count is parsed, the list is created even if no entry ends up in it.
            this.measurementChannels = new List<MeasurementChannel>();

            for (int i = 0; i < this.numberOfMeasurementChannels; i++)
            {
                // Each entry takes three arguments with no index field: formatted frequency, short
                // state and long state. They are read before the null check so that a dropped
                // entry still advances the cursor past its block.
                byte[] formattedFreqData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] shortStateData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] longStateData = MessageParser.GetNextArgument(frame.Data, cursor);
                // An entry with a missing argument is skipped and not added.
                if (null == formattedFreqData || null == shortStateData || null == longStateData)
                {
                    continue;
                }

                string strFormattedFreq = System.Text.Encoding.ASCII.GetString(formattedFreqData);
                // Fixed-position layout: channel in hex at 0-3, timeslot in hex at 5, slot format
                // code at 7-9, CDMA channel in decimal at 11. A string shorter than 12 characters
                // throws ArgumentOutOfRangeException. Example: "0064" gives channel 100, and
                // "8000" gives -32768 because hex parsing fills the sign bit.
                short channelNumber = short.Parse(strFormattedFreq.Substring(0, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                short timeslotNumber = short.Parse(strFormattedFreq.Substring(5, 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                RendalorSlotFormat format = MessageParser.GetFormat(strFormattedFreq.Substring(7, 3));
                short cdmaChannelNumber = short.Parse(strFormattedFreq.Substring(11, 1), CultureInfo.InvariantCulture);

                string strShortState = System.Text.Encoding.ASCII.GetString(shortStateData);
                // The short and long states are decimal codes converted through GetState.
                short ss = short.Parse(strShortState, CultureInfo.InvariantCulture);
                RendalorMeasurementState shortState = MessageParser.GetState(ss);
                string strLongState = System.Text.Encoding.ASCII.GetString(longStateData);
                short ls = short.Parse(strLongState, CultureInfo.InvariantCulture);
                RendalorMeasurementState longState = MessageParser.GetState(ls);
                MeasurementChannel measurementChannel = new MeasurementChannel(
                    channelNumber, timeslotNumber, format, cdmaChannelNumber, shortState, longState);
                this.measurementChannels.Add(measurementChannel);
            }
        }
    }
}
