/*
 * Decodes a response made of six header arguments followed by one seven-argument record per
 * channel. The header holds a channel count, a time, a latitude and a longitude displacement and
 * two numeric values. OnDecodeMessage lets the base class read its part first, then takes each
 * argument in order from the shared cursor. It fills the private fields and a list of
 * SchDataChannelMeasurement2 entries. The public getters call DecodeMessage before returning a
 * field, while the internal setters assign fields directly. The channel count is only accepted
 * together with the rest of the header, so one missing header argument leaves every field unset.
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
    /// RendalorUSchDataRequest2Response Class
    /// </summary>
    [Serializable]
    [Message(ID.RendalorUSchDataRequest2Response)]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'Y', (byte)'2' }, typeof(RendalorResponse))]
    [DisplayName("Unspecified Sch Data Request 2 Response")]
    public class RendalorUSchDataRequest2Response : RendalorResponse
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
        /// Number of freq1 
        /// </summary>
        private double noFreq1;

        /// <summary>
        /// Number of feq2
        /// </summary>
        private double noFreq2;

        /// <summary>
        /// List of channel measuremets
        /// </summary>
        private List<SchDataChannelMeasurement2> channelMeasurementList;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the num,ber of mesured channels
        /// </summary>
        public short NumberOfMeasuredChannels
        {
            get
            {
                // Reading any property goes through DecodeMessage first, the same entry point
                // every getter here uses before returning its field.
                DecodeMessage();
                return numberOfMeasuredChannels;
            }
            // Internal setters skip DecodeMessage and write the field as given.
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
        /// Gets the number of freq 1 
        /// </summary>
        public double NoFrequency1
        {
            get
            {
                DecodeMessage();
                return noFreq1;
            }
            internal set
            {
                noFreq1 = value;
            }
        }

        /// <summary>
        /// Gets the number of freq 2
        /// </summary>
        public double NoFrequency2
        {
            get
            {
                DecodeMessage();
                return noFreq2;
            }
            internal set
            {
                noFreq2 = value;
            }
        }

        /// <summary>
        /// Gets the list with the measured channels
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<SchDataChannelMeasurement2> ChannelMeasurementList
        {
            get
            {
                DecodeMessage();
                return channelMeasurementList;
            }
            internal set
            {
                channelMeasurementList = value;
            }
        }

        #endregion

        /// <summary>
        /// Initialized a new instance of RendalorUSchDataRequest2Response
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorUSchDataRequest2Response(ID identity, Frame data)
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
            // Only manager and data are used, with this type, to build the instance; cursor and
            // context stay unused but are part of the required signature.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUSchDataRequest2Response));
        }

        /// <summary>
        /// Creates a new instance of RendalorUSchDataRequest2Response
        /// </summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        protected static Message CreateMessage(ID identity, Frame data)
        {
            // Constructs the message through the protected constructor, which hands identity and
            // frame to RendalorResponse.
            return new RendalorUSchDataRequest2Response(identity, data);
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first so the cursor is positioned after the fields the base class
            // reads.
            base.OnDecodeMessage(frame, cursor);

            // All six header reads happen before the null check, so the channel records are read
            // after the same six calls regardless of which returned null.
            byte[] bytesMeasuredCh = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesTime = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesLatD = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesLongD = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesNoFreq1 = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] bytesNoFreq2 = MessageParser.GetNextArgument(frame.Data, cursor);

            // The header is all-or-nothing. If any of the six arguments is missing, no field is
            // set, channelMeasurementList is not created here and no channel records are read.
            if ((bytesMeasuredCh != null) &&
                (bytesTime != null) &&
                (bytesLatD != null) &&
                (bytesLongD != null) &&
                (bytesNoFreq1 != null) &&
                (bytesNoFreq2 != null))
            {
                // The count text is parsed as a short with the invariant culture, so "2" gives 2.
                // Text outside the short range or not numeric throws from Int16.Parse.
                this.numberOfMeasuredChannels = Int16.Parse(Encoding.ASCII.GetString(bytesMeasuredCh), CultureInfo.InvariantCulture);

                // Time and coordinate conversion is left to MessageParser.
                this.time = MessageParser.ToUtcTime(bytesTime);
                this.latitudeDisplacement = MessageParser.ToLatitude(bytesLatD);
                this.longitudeDisplacement = MessageParser.ToLongitude(bytesLongD);

                // Both values are parsed as double with the invariant culture, so "1.5" gives 1.5
                // under any locale.
                this.noFreq1 = Double.Parse(Encoding.ASCII.GetString(bytesNoFreq1), CultureInfo.InvariantCulture);
                this.noFreq2 = Double.Parse(Encoding.ASCII.GetString(bytesNoFreq2), CultureInfo.InvariantCulture);

                // Initialize the measured channels list
                this.channelMeasurementList = new List<SchDataChannelMeasurement2>();

                // The list is created before the loop, so a count of 0 or below leaves an empty
                // list rather than null. Each pass makes seven GetNextArgument calls, so a count
                // of 2 reads 14 arguments after the header.
                for (int i = 0; i < this.numberOfMeasuredChannels; i++)
                {
                    // Each record starts with a channel number and a channel code, followed by
                    // five numeric readings.
                    byte[] bytesCh = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesChCode = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR1 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR2 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR3 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR4 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] bytesR5 = MessageParser.GetNextArgument(frame.Data, cursor);

                    // A record with any missing argument adds nothing, but its seven reads have
                    // already been made. The list can therefore hold fewer entries than
                    // numberOfMeasuredChannels.
                    if ((bytesCh != null) &&
                        (bytesChCode != null) &&
                        (bytesR1 != null) &&
                        (bytesR2 != null) &&
                        (bytesR3 != null) &&
                        (bytesR4 != null) &&
                        (bytesR5 != null))
                    {

                        short spn;
                        short chann;
                        RendalorSlotFormat slotFormat;
                        short spreadingRate;

                        //Retrieves spn, chann, slotFormat and spreadingRate from the channel code
                        string str = Encoding.ASCII.GetString(bytesChCode);
                        // The channel number is a separate argument from the code and is parsed as
                        // a short with the invariant culture; out-of-range or non-numeric text
                        // throws.
                        short chNumber = Int16.Parse(Encoding.ASCII.GetString(bytesCh), CultureInfo.InvariantCulture);

                        // ParseChannelCode breaks the code text into spn, chann, slotFormat and
                        // spreadingRate through its out parameters.
                        MessageParser.ParseChannelCode(str, out spn, out chann, out slotFormat, out spreadingRate);

                        // A malformed reading makes Double.Parse throw out of OnDecodeMessage, so
                        // no later records are added.
                        double val1 = Double.Parse(Encoding.ASCII.GetString(bytesR1), CultureInfo.InvariantCulture);
                        double val2 = Double.Parse(Encoding.ASCII.GetString(bytesR2), CultureInfo.InvariantCulture);
                        double val3 = Double.Parse(Encoding.ASCII.GetString(bytesR3), CultureInfo.InvariantCulture);
                        double val4 = Double.Parse(Encoding.ASCII.GetString(bytesR4), CultureInfo.InvariantCulture);
                        double val5 = Double.Parse(Encoding.ASCII.GetString(bytesR5), CultureInfo.InvariantCulture);

                        // Constructor order is the channel number, then the four parts of the
                        // code, then the five readings in the order they were read.
                        SchDataChannelMeasurement2 tmpChan = new SchDataChannelMeasurement2(
                            chNumber,
                            spn,
                            chann,
                            slotFormat,
                            spreadingRate,
                            val1,
                            val2,
                            val3,
                            val4,
                            val5
                        );
                        // Records are appended in the order they appear in the frame.
                        this.channelMeasurementList.Add(tmpChan);
                    }
                }
            }
        }
    }
}
