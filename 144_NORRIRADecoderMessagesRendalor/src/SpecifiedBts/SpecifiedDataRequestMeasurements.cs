/*
 * Decodes a finger 2 data query and its response. The query type, keyed by the SOLFL2? prefix,
 * supplies only a constructor and the static factory pair. The response, keyed by SOLFL2, reads a
 * header of seven arguments from the shared cursor. It then reads a nested list of channel
 * measurements, each with its own list of finger readings. Every public getter on the response
 * calls DecodeMessage before returning its field, and OnDecodeMessage assigns the fields. The
 * header counts decide how many further arguments the loops read, so the header has to be parsed
 * before the list.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Collections.Generic;
using System.Globalization;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    /// <summary>
    /// Declares no fields and no decode override; it only provides the constructor and the static
    /// factory pair.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.SpecifiedBtsDataRequestFinger2QueryRendalor)]
    [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'F', (byte)'L', (byte)'2', (byte)'?' }, typeof(RendalorRequest))]
    [DisplayName("Specified Data Reguest Finger 2 Query")]
    public class RendalorSDataRequestFinger2Query : RendalorRequest
    {
        protected RendalorSDataRequestFinger2Query(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage
            (
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context
            )
        {
            // Cursor and context are ignored; InternalCreateMessage is given the manager, the
            // frame and the concrete type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSDataRequestFinger2Query));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorSDataRequestFinger2Query(identity, data);
        }
    }

    /// <summary>
    /// All values stay at their defaults, and MeasuredChannelList stays null, until OnDecodeMessage
    /// gets past its null checks.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'F', (byte)'L', (byte)'2' }, typeof(RendalorResponse))]
    [Message(MessageIdentity.SpecifiedBtsDataRequestFinger2ResponseRendalor)]
    [DisplayName("Specified Data Request Finger 2 Response")]
    public class RendalorSDataRequestFinger2Response : RendalorResponse
    {
        private short numberOfMeasuredChannels;
        private short numberOfMeasuredFingers;
        private UtcTime time;
        private Latitude latitudeDisplacement;
        private Longitude longitudeDisplacement;
        private double frequency1;
        private double frequency2;
        // One entry per channel whose three channel fields were present, so it can hold fewer than
        // NumberOfMeasuredChannels entries.
        private List<FingerMeasurementData2> measuredChannelList;

        public short NumberOfMeasuredChannels
        {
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

        public short NumberOfMeasuredFingers
        {
            get
            {
                this.DecodeMessage();
                return this.numberOfMeasuredFingers;
            }

            internal set
            {
                this.numberOfMeasuredFingers = value;
            }
        }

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

        public double NoFrequency1
        {
            get
            {
                this.DecodeMessage();
                return this.frequency1;
            }

            internal set
            {
                this.frequency1 = value;
            }
        }

        public double NoFrequency2
        {
            get
            {
                this.DecodeMessage();
                return this.frequency2;
            }

            internal set
            {
                this.frequency2 = value;
            }
        }

        /// <summary>
        /// About fingers.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<FingerMeasurementData2> MeasuredChannelList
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


        protected RendalorSDataRequestFinger2Response(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage
            (
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context
            )
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSDataRequestFinger2Response));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorSDataRequestFinger2Response(identity, data);
        }

        /// <summary>
        /// Override for more decode :)
        /// </summary>
        /// <param name="frame">
        /// The frame.
        /// </param>
        /// <param name="cursor">
        /// The cursor.
        /// </param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);
            // All seven header arguments are requested before any check, so each of them is read
            // even when decoding stops early.
            byte[] idOnProtocol = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] hour = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] minute = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] latitude = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] longitude = MessageParser.GetNextArgument(frame.Data, cursor);

            byte[] frequencyField1 = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] frequencyField2 = MessageParser.GetNextArgument(frame.Data, cursor);
            // If any of the first four arguments is missing, nothing is set and
            // MeasuredChannelList stays null.
            if (idOnProtocol == null || hour == null || minute == null || latitude == null)
            {
                return;
            }
            // The argument read as idOnProtocol is the channel count. It is stored before the
            // remaining checks, so a frame missing longitude or a frequency still yields a channel
            // count while every other field keeps its default.
            this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(idOnProtocol), CultureInfo.InvariantCulture);
            if (longitude == null)
            {
                return;
            }
            if (frequencyField1 == null || frequencyField2 == null)
            {
                return;
            }
            // The argument read as hour supplies the finger count per channel, and the one read as
            // minute supplies the time.
            this.numberOfMeasuredFingers = short.Parse(Encoding.ASCII.GetString(hour), CultureInfo.InvariantCulture);
            this.time = MessageParser.ToUtcTime(minute);
            this.latitudeDisplacement = MessageParser.ToLatitude(latitude);
            this.longitudeDisplacement = MessageParser.ToLongitude(longitude);
            this.frequency1 = double.Parse(Encoding.ASCII.GetString(frequencyField1), CultureInfo.InvariantCulture);
            this.frequency2 = double.Parse(Encoding.ASCII.GetString(frequencyField2), CultureInfo.InvariantCulture);
            // The list is created before the loop, so a channel count of zero or less yields an
            // empty list rather than null.
            this.measuredChannelList = new List<FingerMeasurementData2>();
            // Each channel takes three arguments plus two per finger. With 2 channels and 3
            // fingers, 7 + 2 × (3 + 3 × 2) = 25 arguments are read here.
            for (int i = 0; i < this.numberOfMeasuredChannels; i++)
            {
                byte[] field1 = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] field2 = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] field3 = MessageParser.GetNextArgument(frame.Data, cursor);
                // A channel with any of its three fields missing adds no entry, and its finger
                // arguments are not read for it, so later reads continue from wherever the cursor
                // now stands.
                if (field1 == null || field2 == null || field3 == null)
                {
                    continue;
                }

                short carrier = short.Parse(Encoding.ASCII.GetString(field1), CultureInfo.InvariantCulture);
                string channelCode = Encoding.ASCII.GetString(field2);
                short channelPosition;
                short lchJDepot;
                RendalorSlotFormat format;
                short lengthOfChannel;

                // ParseChannelCode splits the second channel field into position, lchJDepot, slot
                // format and length, which go straight into the measurement.
                MessageParser.ParseChannelCode(channelCode, out channelPosition, out lchJDepot, out format, out lengthOfChannel);
                string strEc = Encoding.ASCII.GetString(field3);
                double ec = double.Parse(strEc, CultureInfo.InvariantCulture);
                List<FingerData> data = new List<FingerData>();
                for (int j = 0; j < this.numberOfMeasuredFingers; j++)
                {
                    byte[] mF1 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] mF2 = MessageParser.GetNextArgument(frame.Data, cursor);
                    // A finger pair with a missing value is dropped, so the finger list can be
                    // shorter than NumberOfMeasuredFingers.
                    if (mF1 == null || mF2 == null)
                    {
                        continue;
                    }

                    string strRss = Encoding.ASCII.GetString(mF1);
                    string strSir = Encoding.ASCII.GetString(mF2);
                    // RSS is parsed as a double and then cast, which truncates toward zero, so
                    // "-87.6" becomes -87. No '?' placeholder check is done here, so each present
                    // value must be numeric text for double.Parse.
                    short rss = (short)double.Parse(strRss, CultureInfo.InvariantCulture);
                    double sir = double.Parse(strSir, CultureInfo.InvariantCulture);
                    data.Add(new FingerData(rss, sir));
                }

                // One entry combines the carrier, the parsed channel code parts, the value from
                // the third field and the collected finger list.
                FingerMeasurementData2 measData = new FingerMeasurementData2(carrier, channelPosition, lchJDepot, format, lengthOfChannel, ec, data);
                this.measuredChannelList.Add(measData);
            }
        }
    }
}
