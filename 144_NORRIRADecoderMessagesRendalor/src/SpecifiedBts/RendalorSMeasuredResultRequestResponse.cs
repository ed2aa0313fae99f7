namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents the response to the Measured Result Request with the specific 
    /// information for Rendalor. 
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.RendalorSMeasuredResultRequestResponse)]
    [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'C' }, typeof(RendalorResponse))]
    [DisplayName("Specified Measured Result Request Response")]
    public class RendalorSMeasuredResultRequestResponse : RendalorResponse
    {
        #region MessageDataMembers
        /// <summary>
        /// Contains the measured channels information.
        /// </summary>
        private short numberOfMeasuredChannels;

        /// <summary>
        /// The UTC timestamp in format YYYYMMDD hh:mm:ss[.nnn].
        /// </summary>
        private UtcTime time;

        /// <summary>
        /// Contains the latitude displacement information.
        /// </summary>
        private Latitude latitudeDisplacement;

        /// <summary>
        /// Contains the longitude displacement information.
        /// </summary>
        private Longitude longitudeDisplacement;

        /// <summary>
        /// Contains the Number of Antenna 1.
        /// </summary>
        private double noAntenna1;

        /// <summary>
        /// Contains the Number of Antenna 2.
        /// </summary>
        private double noAntenna2;

        /// <summary>
        /// Contains the measured channels.
        /// </summary>
        private List<MeasuredChannel> measuredChannelList;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets a number of measured channels contained in this message.
        /// This number shows how many channels are enumerated in the 
        /// measured channel list.
        /// </summary>
        public short NumberOfMeasuredChannels
        {
            // Every getter calls DecodeMessage before returning its field, so the frame is parsed
            // only when a property is first read. The internal setters store values without
            // triggering a decode.
            get
            {
                this.DecodeMessage();
                return this.numberOfMeasuredChannels;
            }

            internal set
            {
                this.numberOfMeasuredChannels = value;
            }
        }

        /// <summary>
        /// Gets a time stamp.
        /// </summary>
        public UtcTime Time
        {
            get
            {
                this.DecodeMessage();
                return this.time;
            }

            internal set
            {
                this.time = value;
            }
        }

        /// <summary>
        /// Gets a value for latitude displacement.
        /// </summary>
        public Latitude LatitudeDisplacement
        {
            get
            {
                this.DecodeMessage();
                return this.latitudeDisplacement;
            }

            internal set
            {
                this.latitudeDisplacement = value;
            }
        }

        /// <summary>
        /// Gets a value for longitude displacement value.
        /// </summary>
        public Longitude LongitudeDisplacement
        {
            get
            {
                this.DecodeMessage();
                return this.longitudeDisplacement;
            }

            internal set
            {
                this.longitudeDisplacement = value;
            }
        }

        /// <summary>
        /// Gets a value for Number of Antenna 1.
        /// </summary>
        public double NoAntenna1
        {
            get
            {
                this.DecodeMessage();
                return this.noAntenna1;
            }

            internal set
            {
                this.noAntenna1 = value;
            }
        }

        /// <summary>
        /// Gets a value for Number of Antenna 2.
        /// </summary>
        public double NoAntenna2
        {
            get
            {
                this.DecodeMessage();
                return this.noAntenna2;
            }

            internal set
            {
                this.noAntenna2 = value;
            }
        }

        /// <summary>
        /// Gets a list of measured channels contained in this signal.
        /// The number of elements in this list is defined by the outgoing
        /// NumberOfMeasuredChannels property.
        /// </summary>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1002",
            Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<MeasuredChannel> MeasuredChannelList
        {
            get
            {
                this.DecodeMessage();
                return this.measuredChannelList;
            }

            internal set
            {
                this.measuredChannelList = value;
            }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the RendalorSMeasuredResultRequestResponse class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">Contains the basic message data.</param>
        protected RendalorSMeasuredResultRequestResponse(MessageIdentity identity, Frame data)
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
            // The cursor and context are not consulted. Any data routed to this identifier becomes
            // this message type, built through the hierarchy manager.
            return DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(RendalorSMeasuredResultRequestResponse));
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
            // Factory used to build instances, since the constructor is protected.
            return new RendalorSMeasuredResultRequestResponse(identity, data);
        }

        /// <summary>
        /// Parses the data into the message structure.
        /// </summary>
        /// <param name="frame">Provides the actual data.</param>
        /// <param name="cursor">Defines the next parsed argument.</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base fields are consumed first, so the cursor sits at the channel count when the
            // arguments below are read in wire order.
            base.OnDecodeMessage(frame, cursor);

            // All six header arguments are read before any null check, so the cursor moves past
            // them even when decoding stops early.
            var numOfChannelData = MessageParser.GetNextArgument(frame.Data, cursor);
            var timeData = MessageParser.GetNextArgument(frame.Data, cursor);
            var latitudeData = MessageParser.GetNextArgument(frame.Data, cursor);
            var longitudeData = MessageParser.GetNextArgument(frame.Data, cursor);
            var noAntennaData1 = MessageParser.GetNextArgument(frame.Data, cursor);
            var noAntennaData2 = MessageParser.GetNextArgument(frame.Data, cursor);

            string str;
            if (numOfChannelData != null)
            {
                str = System.Text.Encoding.ASCII.GetString(numOfChannelData);
                this.numberOfMeasuredChannels = short.Parse(str, CultureInfo.InvariantCulture);
            }

            // If any header field after the count is missing, only NumberOfMeasuredChannels is
            // set. Time, displacements and antenna values keep their defaults, and
            // MeasuredChannelList stays null.
            if ((null == timeData) || (null == latitudeData)
                || (null == longitudeData) || (null == noAntennaData1) || (null == noAntennaData2))
            {
                return;
            }

            // A zero or negative count also ends decoding here, so the header values are left
            // unset and the list is null rather than empty.
            if (this.numberOfMeasuredChannels <= 0)
            {
                return;
            }

            this.time = MessageParser.ToUtcTime(timeData);
            this.latitudeDisplacement = MessageParser.ToLatitude(latitudeData);
            this.longitudeDisplacement = MessageParser.ToLongitude(longitudeData);

            str = System.Text.Encoding.ASCII.GetString(noAntennaData1);
            this.noAntenna1 = double.Parse(str, CultureInfo.InvariantCulture);

            str = System.Text.Encoding.ASCII.GetString(noAntennaData2);
            this.noAntenna2 = double.Parse(str, CultureInfo.InvariantCulture);

            // The list exists only when the header is complete and the count is positive.
            this.measuredChannelList = new List<MeasuredChannel>();

            // Each channel takes thirteen consecutive arguments, in the order read below.
            for (int i = 0; i < this.numberOfMeasuredChannels; i++)
            {
                // All thirteen arguments are read before the null checks. A dropped channel
                // therefore still consumes its whole block, and the next pass starts at the next
                // channel's frequency field.
                byte[] freqData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] rssiData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] BERData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] MEAN_BEPData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] CV_BEPData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] RXQUALData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] RXLEVFULLData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] RXQUALSUBData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] RXLEVSUBData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] MSTXPWRData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] TAData = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] additional1Data = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] additional2Data = MessageParser.GetNextArgument(frame.Data, cursor);
                // A channel missing any field is left out, so the list can hold fewer entries than
                // NumberOfMeasuredChannels.
                if (null == freqData || null == rssiData || null == BERData || null == MEAN_BEPData || null == CV_BEPData)
                {
                    continue;
                }

                if (null == RXQUALData || null == RXLEVFULLData || null == RXQUALSUBData || null == RXLEVSUBData || null == MSTXPWRData || null == TAData
                    || null == additional1Data || null == additional2Data)
                {
                    continue;
                }

                string strFreq = System.Text.Encoding.ASCII.GetString(freqData);
                short channelNumber;
                short timeslotNumber;
                RendalorSlotFormat format;
                short cdmaChannelNumber;
                // The frequency argument is a composite code that ParseChannelCode splits into
                // channel number, timeslot, slot format and CDMA channel number.
                MessageParser.ParseChannelCode(strFreq, out channelNumber, out timeslotNumber, out format, out cdmaChannelNumber);
                string strRssi = System.Text.Encoding.ASCII.GetString(rssiData);
                // Numeric fields use the invariant culture, so '.' is always the decimal separator
                // whatever the regional settings. A malformed value throws FormatException and
                // ends the decode with the channels added so far.
                double rssi = double.Parse(strRssi, CultureInfo.InvariantCulture);

                string strBER = System.Text.Encoding.ASCII.GetString(BERData);
                double ber = double.Parse(strBER, CultureInfo.InvariantCulture);

                string strMEAN_BEP = System.Text.Encoding.ASCII.GetString(MEAN_BEPData);
                double mean_bep = double.Parse(strMEAN_BEP, CultureInfo.InvariantCulture);

                string strCV_BEP = System.Text.Encoding.ASCII.GetString(CV_BEPData);
                double cv_bep = double.Parse(strCV_BEP, CultureInfo.InvariantCulture);

                string strRXQUAL = System.Text.Encoding.ASCII.GetString(RXQUALData);
                double rxqual = double.Parse(strRXQUAL, CultureInfo.InvariantCulture);

                string strRXLEVFULL = System.Text.Encoding.ASCII.GetString(RXLEVFULLData);
                double rxlevfull = double.Parse(strRXLEVFULL, CultureInfo.InvariantCulture);

                string strRXQUALSUB = System.Text.Encoding.ASCII.GetString(RXQUALSUBData);
                double rxqualsub = double.Parse(strRXQUALSUB, CultureInfo.InvariantCulture);

                string strRXLEVSUB = System.Text.Encoding.ASCII.GetString(RXLEVSUBData);
                double rxlevsub = double.Parse(strRXLEVSUB, CultureInfo.InvariantCulture);

                string strMSTXPWR = System.Text.Encoding.ASCII.GetString(MSTXPWRData);
                double mstxpwr = double.Parse(strMSTXPWR, CultureInfo.InvariantCulture);

                string strTA = System.Text.Encoding.ASCII.GetString(TAData);
                double ta = double.Parse(strTA, CultureInfo.InvariantCulture);

                string strAdditional1 = System.Text.Encoding.ASCII.GetString(additional1Data);
                double additional1 = double.Parse(strAdditional1, CultureInfo.InvariantCulture);

                string strAdditional2 = System.Text.Encoding.ASCII.GetString(additional2Data);
                double additional2 = double.Parse(strAdditional2, CultureInfo.InvariantCulture);

                // Arguments follow the wire order of the fields, with the four channel-code parts
                // first.
                MeasuredChannel measuredChannel = new MeasuredChannel(
                    channelNumber, timeslotNumber, format, cdmaChannelNumber,
                    rssi, ber, mean_bep, cv_bep,
                    rxqual, rxlevfull, rxqualsub, rxlevsub, mstxpwr, ta,
                    additional1, additional2);

                this.measuredChannelList.Add(measuredChannel);
            }
        }
    }
}
