/*
 * Decodes a finger data query and its response, a layout beside the finger 2 pair with a single
 * value after the position instead of two frequencies and no carrier field per channel. The query
 * type, keyed by SOLFL?, supplies only the static factory pair. The response, keyed by SOLFL,
 * reads six header arguments from the shared cursor. It then reads, for each channel, a channel
 * code, a value and a run of RSS and SIR pairs, and drops any pair marked with '?'. Every getter
 * calls DecodeMessage before returning its field.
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
    [Serializable]
    [Message(MessageIdentity.SpecifiedBtsDataRequestFingerQueryRendalor)]
    [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'F', (byte)'L', (byte)'?' }, typeof(RendalorRequest))]
    [DisplayName("Specified Data Reguest Finger Query")]
    public partial class RendalorSDataRequestFingerQuery : RendalorRequest
    {
        // Ignores cursor and context; the concrete type passed to InternalCreateMessage decides
        // what is built.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage
            (
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context
            )
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSDataRequestFingerQuery));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // Factory paired with IdentifyMessage that builds the query for a given identity and
            // frame.
            return new RendalorSDataRequestFingerQuery(identity, data);
        }
    }

    /// <summary>
    /// Fields keep their defaults, and MeasuredChannelList stays null, until OnDecodeMessage passes
    /// its null checks.
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { (byte)'S', (byte)'O', (byte)'L', (byte)'F', (byte)'L' }, typeof(RendalorResponse))]
    [Message(MessageIdentity.SpecifiedBtsDataRequestFingerResponseRendalor)]
    [DisplayName("Specified Data Request Finger Response")]
    public class RendalorSDataRequestFingerResponse : RendalorResponse
    {
        private short numberOfMeasuredChannels;
        private short numberOfMeasuredFingers;
        private UtcTime time;
        private Latitude latitudeDisplacement;
        private Longitude longitudeDisplacement;
        // Holds the sixth header argument, parsed as a double with the invariant culture.
        private double no;
        // One entry per channel whose two channel fields were present.
        private List<FingerMeasurementData> measuredChannelList;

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

        public double No
        {
            get
            {
                this.DecodeMessage();
                return this.no;
            }

            internal set
            {
                this.no = value;
            }
        }

        /// <summary>
        /// About fingers.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<FingerMeasurementData> MeasuredChannelList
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


        protected RendalorSDataRequestFingerResponse(MessageIdentity identity, Frame data) :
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSDataRequestFingerResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorSDataRequestFingerResponse(identity, data);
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
            // All six header arguments are requested up front, ahead of the null checks.
            byte[] idOnProtocol = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] hour = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] minute = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] latitude = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] longitude = MessageParser.GetNextArgument(frame.Data, cursor);

            byte[] n = MessageParser.GetNextArgument(frame.Data, cursor);
            // Missing any of the first four arguments leaves every field at its default.
            if (idOnProtocol == null || hour == null || minute == null || latitude == null)
            {
                return;
            }

            // The channel count is stored before the longitude and n checks, so a frame lacking
            // either still reports it while the rest stays unset.
            this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(idOnProtocol), CultureInfo.InvariantCulture);
            if (longitude == null)
            {
                return;
            }

            if (n == null)
            {
                return;
            }

            this.numberOfMeasuredFingers = short.Parse(Encoding.ASCII.GetString(hour), CultureInfo.InvariantCulture);
            this.time = MessageParser.ToUtcTime(minute);
            this.latitudeDisplacement = MessageParser.ToLatitude(latitude);
            this.longitudeDisplacement = MessageParser.ToLongitude(longitude);
            this.no = double.Parse(Encoding.ASCII.GetString(n), CultureInfo.InvariantCulture);
            // Created before the loop, so a channel count of zero or below gives an empty list
            // rather than null.
            this.measuredChannelList = new List<FingerMeasurementData>();
            // Each channel takes two arguments plus two per finger. With 2 channels and 3 fingers,
            // 6 + 2 × (2 + 3 × 2) = 22 arguments are read here.
            for (int i = 0; i < this.numberOfMeasuredChannels; i++)
            {
                byte[] field1 = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] field2 = MessageParser.GetNextArgument(frame.Data, cursor);
                // Skipping a channel here also means its finger pairs are not read for it, so
                // later reads continue from the current cursor position.
                if (field1 == null || field2 == null)
                {
                    continue;
                }

                string channelCode = Encoding.ASCII.GetString(field1);
                short position;
                short j;
                RendalorSlotFormat format;
                short length;

                // The first channel field is split into position, j, slot format and length.
                MessageParser.ParseChannelCode(channelCode, out position, out j, out format, out length);
                string strEc = Encoding.ASCII.GetString(field2);
                double ec = double.Parse(strEc, CultureInfo.InvariantCulture);
                List<FingerData> data = new List<FingerData>();
                for (int k = 0; k < this.numberOfMeasuredFingers; k++)
                {
                    byte[] mF1 = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] mF2 = MessageParser.GetNextArgument(frame.Data, cursor);
                    if (mF1 == null || mF2 == null)
                    {
                        continue;
                    }

                    string strRss = Encoding.ASCII.GetString(mF1);
                    string strSir = Encoding.ASCII.GetString(mF2);
                    // A '?' in either value drops the whole pair. For instance "-90" with "?" adds
                    // nothing, so the finger list can be shorter than NumberOfMeasuredFingers.
                    if (strRss != "?" && strSir != "?")
                    {
                        // Parsing as a double and casting truncates toward zero, so "-90.7"
                        // becomes -90.
                        short rss = (short)double.Parse(strRss, CultureInfo.InvariantCulture);
                        double sir = double.Parse(strSir, CultureInfo.InvariantCulture);
                        data.Add(new FingerData(rss, sir));
                    }
                }

                // The entry keeps only the finger pairs that survived the null and '?' checks.
                FingerMeasurementData measData = new FingerMeasurementData(position, j, format, length, ec, data);
                this.measuredChannelList.Add(measData);
            }
        }
    }
}
