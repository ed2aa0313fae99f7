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
    /// Represents the Measurement Channel 2 Command for rendalor 
    /// with the specific information for Rendalor.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RendalorSMeasurementChannel2Command)]
    [ParentMessage(new byte[] { (byte)'M', (byte)'C', (byte)'H', (byte)'2' }, typeof(RendalorRequest))]
    [DisplayName("Specified Measurement Channel 2 Command")]
    public class RendalorSMeasurementChannel2Command : RendalorRequest
    {
        #region MessageDataMembers
        /// <summary>
        /// The number of channels in this message.
        /// </summary>
        private short numberOfMeasurementChannels;

        /// <summary>
        /// The array of channels.
        /// </summary>
        private List<MeasurementChannel2> measurementChannels;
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
        public List<MeasurementChannel2> MeasurementChannel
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
        /// Initializes a new instance of the RendalorSMeasurementChannel2Command class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Contains the basic message data.</param>
        protected RendalorSMeasurementChannel2Command(MessageIdentity identity, Frame data)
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
                typeof(RendalorSMeasurementChannel2Command));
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
            return new RendalorSMeasurementChannel2Command(identity, data);
        }

        /// <summary>
        /// Parses the data into the message structure.
        /// </summary>
        /// <param name="frame">Provides the actual data.</param>
        /// <param name="cursor">Defines the next parsed argument.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            // The channel count comes right after the base fields. Without it, decoding stops with
            // the count at zero and the list null.
            byte[] numOfChData = MessageParser.GetNextArgument(frame.Data, cursor);
            if (numOfChData == null)
            {
                return;
            }

            string str = System.Text.Encoding.ASCII.GetString(numOfChData);
            this.numberOfMeasurementChannels = short.Parse(str, CultureInfo.InvariantCulture);

            // From here on the list is never null, even if no entry is added.
            this.measurementChannels = new List<MeasurementChannel2>();

            for (int i = 0; i < this.numberOfMeasurementChannels; i++)
            {
                // Each entry takes four arguments: index, formatted frequency, short state and
                // long state. All four are read before the null check, so a dropped entry still
                // consumes its arguments and the cursor stays aligned.
                byte[] indexData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] formattedFreqData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] shortStateData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] longStateData = MessageParser.GetNextArgument(frame.Data, cursor);
                // An entry missing any argument is left out of the list.
                if (null == indexData || null == formattedFreqData || null == shortStateData || null == longStateData)
                {
                    continue;
                }

                string strIndex = System.Text.Encoding.ASCII.GetString(indexData);
                short index = short.Parse(strIndex, CultureInfo.InvariantCulture);

                string strFormattedFreq = System.Text.Encoding.ASCII.GetString(formattedFreqData);
                // The formatted frequency is read by fixed position. Characters 0-3 hold the
                // channel number in hex, character 5 the timeslot in hex, characters 7-9 the slot
                // format code, and character 11 the CDMA channel number in decimal. Characters 4,
                // 6 and 10 are never read. Fewer than 12 characters throws
                // ArgumentOutOfRangeException. Example: "03E8" gives channel 1000. Hex values from
                // 8000 up come back negative, so "FFFF" gives -1.
                short channelNumber = short.Parse(strFormattedFreq.Substring(0, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                short timeslotNumber = short.Parse(strFormattedFreq.Substring(5, 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                RendalorSlotFormat format = MessageParser.GetFormat(strFormattedFreq.Substring(7, 3));
                short cdmaChannelNumber = short.Parse(strFormattedFreq.Substring(11, 1), CultureInfo.InvariantCulture);

                string strShortState = System.Text.Encoding.ASCII.GetString(shortStateData);
                // Both states arrive as decimal codes that GetState maps to
                // RendalorMeasurementState.
                short ss = short.Parse(strShortState, CultureInfo.InvariantCulture);
                RendalorMeasurementState shortState = MessageParser.GetState(ss);
                string strLongState = System.Text.Encoding.ASCII.GetString(longStateData);
                short ls = short.Parse(strLongState, CultureInfo.InvariantCulture);
                RendalorMeasurementState longState = MessageParser.GetState(ls);
                MeasurementChannel2 measurementChannel = new MeasurementChannel2(
                    index, channelNumber, timeslotNumber, format, cdmaChannelNumber, shortState, longState);
                this.measurementChannels.Add(measurementChannel);
            }
        }
    }
}
