/*
 * Decodes a response whose payload is a sequence of text arguments. The sequence starts with a
 * measured-channel count, a time, a latitude and a longitude displacement and two numeric values,
 * then has one thirteen-argument record per channel. OnDecodeMessage lets the base class consume
 * its part of the frame first. It then takes each argument in order from the shared cursor and
 * fills the private fields and a list of MeasuredChannel entries. Each public getter calls
 * DecodeMessage before returning its field, while the internal setters write fields directly.
 * Because every value is read by position from one cursor, the order of the GetNextArgument calls
 * fixes the layout the frame must have.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using ID = NORRIRA.IdentityRepository.MessageIdentity;

using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{

    /// <summary>
    /// The RendalorUMeasuredResultRequestResponse class
    /// </summary>
    [Serializable]
    [Message(ID.RendalorUMeasuredResultRequestResponse)]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'C' }, typeof(RendalorResponse))]
    [DisplayName("Unspecified Measured Result Request Response")]
    public class RendalorUMeasuredResultRequestResponse : RendalorResponse
    {
        #region Attributes

        /// <summary>
        /// Number of measured channels
        /// </summary>
        private short numberOfMeasuredChannels;

        /// <summary>
        /// Time
        /// </summary>
        private UtcTime time;

        /// <summary>
        /// LatitudeDisplacement 
        /// </summary>
        private Latitude latitudeDisplacement;

        /// <summary>
        /// LongitudeDisplacement
        /// </summary>
        private Longitude longitudeDisplacement;

        /// <summary>
        /// Number of antenna's on antenna 1 
        /// </summary>
        private double noAntenna1;

        /// <summary>
        /// Number of antena's on antenna 2
        /// </summary>
        private double noAntenna2;

        /// <summary>
        /// List of channel measuremets
        /// </summary>
        private List<MeasuredChannel> measuredChannelList;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the num,ber of mesured channels
        /// </summary>
        public short NumberOfMeasuredChannels
        {
            get
            {
                // Every getter in this class calls DecodeMessage first, so reading any property
                // goes through the same decoding entry point before the field is returned.
                DecodeMessage();
                return numberOfMeasuredChannels;
            }
            // The internal setters store values without calling DecodeMessage, so code with
            // internal access can fill an instance directly.
            internal set
            {
                numberOfMeasuredChannels = value;
            }
        }

        /// <summary>
        /// Gets the utc time
        /// </summary>
        public UtcTime Time
        {
            get
            {
                DecodeMessage();
                return time;
            }
            internal set
            {
                time = value;
            }
        }

        /// <summary>
        /// Gets the latitude displacement
        /// </summary>
        public Latitude LatitudeDisplacement
        {
            get
            {
                DecodeMessage();
                return latitudeDisplacement;
            }
            internal set
            {
                latitudeDisplacement = value;
            }
        }

        /// <summary>
        /// Gets the longitude displacement
        /// </summary>
        public Longitude LongitudeDisplacement
        {
            get
            {
                DecodeMessage();
                return longitudeDisplacement;
            }
            internal set
            {
                longitudeDisplacement = value;
            }
        }

        /// <summary>
        /// Gets the number of antenna's on antenna 1
        /// </summary>
        public double NoAntenna1
        {
            get
            {
                DecodeMessage();
                return noAntenna1;
            }
            internal set
            {
                noAntenna1 = value;
            }
        }

        /// <summary>
        /// Gets the number of antenna's on antenna 2
        /// </summary>
        public double NoAntenna2
        {
            get
            {
                DecodeMessage();
                return noAntenna2;
            }
            internal set
            {
                noAntenna2 = value;
            }
        }

        /// <summary>
        /// Gets the list with the measured channels
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<MeasuredChannel> MeasuredChannelList
        {
            get
            {
                DecodeMessage();
                return measuredChannelList;
            }
            internal set
            {
                measuredChannelList = value;
            }
        }

        #endregion


        /// <summary>
        /// Initialized a new instance of RendalorUMeasuredResultRequestResponse
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorUMeasuredResultRequestResponse(ID identity, Frame data)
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
            // The signature takes four parameters, but only manager and data are passed on to
            // InternalCreateMessage, together with this concrete type. Cursor and context go
            // unused.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUMeasuredResultRequestResponse));
        }

        /// <summary>
        /// Creates a new instance of RendalorUMeasuredResultRequestResponse
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(ID identity, Frame data)
        {
            // Wraps the frame in this type through the protected constructor, which hands identity
            // and frame to RendalorResponse.
            return new RendalorUMeasuredResultRequestResponse(identity, data);
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            int i;
            // The base decoder runs first so the cursor stands past the fields it consumes; every
            // argument below is read from that position onward.
            base.OnDecodeMessage(frame, cursor);

            // The six header arguments are read before any null check. The channel loop therefore
            // starts after the same six GetNextArgument calls, whichever of them returned null.
            byte[] bytesMeasuredCh = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesTime = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesLatD = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesLongD = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesNoAnt1 = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesNoAnt2 = MessageParser.GetNextArgument(frame.Data, cursor);

            if (bytesMeasuredCh != null)
            {
                // The count is parsed on its own, so it is kept even when a later header argument
                // is missing. The text is read as ASCII with the invariant culture, so "3" gives
                // 3. Text outside the short range, such as "40000", makes Int16.Parse throw
                // OverflowException, and non-numeric text throws FormatException.
                this.numberOfMeasuredChannels = Int16.Parse(Encoding.ASCII.GetString(bytesMeasuredCh), CultureInfo.InvariantCulture);
            }

            // Time, displacements, antenna values and the channel list are set only when all five
            // remaining header arguments exist and the count is positive. With a count of 0 or
            // below, or any missing argument, those fields keep their previous values.
            // measuredChannelList is then not created here, so MeasuredChannelList returns null
            // unless the setter assigned it.
            if ((bytesTime != null) &&
                (bytesLatD != null) &&
                (bytesLongD != null) &&
                (bytesNoAnt1 != null) &&
                (bytesNoAnt2 != null) &&
                (this.numberOfMeasuredChannels > 0))
            {

                // Conversion of the time and coordinate texts is left to MessageParser; their
                // formats are handled there.
                this.time = MessageParser.ToUtcTime(bytesTime);
                this.latitudeDisplacement = MessageParser.ToLatitude(bytesLatD);
                this.longitudeDisplacement = MessageParser.ToLongitude(bytesLongD);

                // The antenna values are parsed as double with the invariant culture, so a decimal
                // point is expected: "2.5" gives 2.5 whatever the machine's locale.
                this.noAntenna1 = Double.Parse(Encoding.ASCII.GetString(bytesNoAnt1), CultureInfo.InvariantCulture);
                this.noAntenna2 = Double.Parse(Encoding.ASCII.GetString(bytesNoAnt2), CultureInfo.InvariantCulture);

                // Initialize the measured channels list
                this.measuredChannelList = new List<MeasuredChannel>();

                // The loop runs numberOfMeasuredChannels times and makes 13 GetNextArgument calls
                // per pass, so a count of 3 reads 39 arguments after the header.
                for (i = 0; i < this.numberOfMeasuredChannels; i++)
                {
                    // The first argument of each record is the channel code text; the next twelve
                    // are numeric readings.
                    byte[] bytesChCode = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR1 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR2 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR3 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR4 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR5 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR6 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR7 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR8 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR9 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR10 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR11 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR12 = MessageParser.GetNextArgument(frame.Data, cursor);

                    // A record with any missing argument is skipped without adding an entry. Its
                    // thirteen reads have already been made, so the next record is read from where
                    // they left the cursor, and the list can end up shorter than
                    // numberOfMeasuredChannels.
                    if ((bytesChCode != null) &&
                        (bytesR1 != null) &&
                        (bytesR2 != null) &&
                        (bytesR3 != null) &&
                        (bytesR4 != null) &&
                        (bytesR5 != null) &&
                        (bytesR6 != null) &&
                        (bytesR7 != null) &&
                        (bytesR8 != null) &&
                        (bytesR9 != null) &&
                        (bytesR10 != null) &&
                        (bytesR11 != null) &&
                        (bytesR12 != null))
                    {
                        short spn;
                        short chann;
                        RendalorSlotFormat slotFormat;
                        short spreadingRate;

                        string str = Encoding.ASCII.GetString(bytesChCode);
                        // ParseChannelCode splits the single code text into spn, chann, slotFormat
                        // and spreadingRate, which become the first four constructor arguments
                        // below.
                        MessageParser.ParseChannelCode(str, out spn, out chann, out slotFormat, out spreadingRate);

                        // Each of the twelve readings is parsed as double with the invariant
                        // culture. A malformed value throws out of OnDecodeMessage, so no further
                        // records are added.
                        double val1 = Double.Parse(Encoding.ASCII.GetString(bytesR1), CultureInfo.InvariantCulture);
                        double val2 = Double.Parse(Encoding.ASCII.GetString(bytesR2), CultureInfo.InvariantCulture);
                        double val3 = Double.Parse(Encoding.ASCII.GetString(bytesR3), CultureInfo.InvariantCulture);
                        double val4 = Double.Parse(Encoding.ASCII.GetString(bytesR4), CultureInfo.InvariantCulture);
                        double val5 = Double.Parse(Encoding.ASCII.GetString(bytesR5), CultureInfo.InvariantCulture);
                        double val6 = Double.Parse(Encoding.ASCII.GetString(bytesR6), CultureInfo.InvariantCulture);
                        double val7 = Double.Parse(Encoding.ASCII.GetString(bytesR7), CultureInfo.InvariantCulture);
                        double val8 = Double.Parse(Encoding.ASCII.GetString(bytesR8), CultureInfo.InvariantCulture);
                        double val9 = Double.Parse(Encoding.ASCII.GetString(bytesR9), CultureInfo.InvariantCulture);
                        double val10 = Double.Parse(Encoding.ASCII.GetString(bytesR10), CultureInfo.InvariantCulture);
                        double val11 = Double.Parse(Encoding.ASCII.GetString(bytesR11), CultureInfo.InvariantCulture);
                        double val12 = Double.Parse(Encoding.ASCII.GetString(bytesR12), CultureInfo.InvariantCulture);

                        // The readings are passed in the order they were read, val1 through val12,
                        // after the four parts of the channel code.
                        MeasuredChannel tmpChan = new MeasuredChannel(spn, chann, slotFormat, spreadingRate, val1, val2, val3, val4, val5, val6, val7, val8, val9, val10, val11, val12);
                        // Entries are appended in the order their records appear in the frame.
                        this.measuredChannelList.Add(tmpChan);
                    }
                }
            }

        }
    }
}
