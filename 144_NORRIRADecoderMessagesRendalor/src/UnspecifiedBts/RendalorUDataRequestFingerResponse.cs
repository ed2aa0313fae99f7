/*
 * Decodes the finger reply into header fields and a per-channel list of finger measurements.
 * Getters call DecodeMessage before returning their field, and OnDecodeMessage reads arguments in
 * order from the frame through a shared cursor. Unlike the finger-2 reply, this header has six
 * arguments, with a single No value. It reads them in three groups and stops after any group with
 * a missing argument. Each channel then supplies a channel code string and a UA data value,
 * followed by one SF and RRC pair per finger.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Business.Positioning;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    [global::System.Serializable]
    [Message(MessageIdentities.UDataRequestFingerResponse)]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'F', (byte)'L' }, typeof(RendalorResponse))]
    [DisplayName("Unspecified Data Request Finger Response")]
    public class RendalorUDataRequestFingerResponse : RendalorResponse
    {
        // Set as soon as the first argument is present, even if the decode stops later.
        public short NumberOfMeasuredChannels
        {
            get
            {
                this.DecodeMessage();
                return numberOfMeasuredChannels;
            }
            internal set { numberOfMeasuredChannels = value; }
        }
        private short numberOfMeasuredChannels;

        // Stays 0 when any header argument is missing, because it is parsed only after all three
        // checks pass.
        public short NumberOfMeasuredFingers
        {
            get
            {
                this.DecodeMessage();
                return numberOfMeasuredFingers;
            }
            internal set { numberOfMeasuredFingers = value; }
        }
        private short numberOfMeasuredFingers;

        public UtcTime Time
        {
            get
            {
                this.DecodeMessage();
                return time;
            }

            internal set { time = value; }
        }
        private UtcTime time;

        public Latitude LatitudeDisplacement
        {
            get
            {
                this.DecodeMessage();
                return latitudeDisplacement;
            }
            internal set { latitudeDisplacement = value; }
        }
        private Latitude latitudeDisplacement;

        public Longitude LongitudeDisplacement
        {
            get
            {
                this.DecodeMessage();
                return longitudeDisplacement;
            }
            internal set { longitudeDisplacement = value; }
        }
        private Longitude longitudeDisplacement;

        public double No
        {
            get
            {
                this.DecodeMessage();
                return no;
            }
            internal set { no = value; }
        }
        private double no;

        // Null whenever the header is incomplete; it can also hold fewer entries than
        // NumberOfMeasuredChannels, because a channel with a missing argument is skipped.
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<FingerMeasurementData> MeasuredChannelList
        {
            get
            {
                this.DecodeMessage();
                return measuredChannelList;
            }
            internal set { measuredChannelList = value; }
        }
        private List<FingerMeasurementData> measuredChannelList;

        protected RendalorUDataRequestFingerResponse(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region IMessageFactory Implementation
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUDataRequestFingerResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUDataRequestFingerResponse(identity, data);
        }

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first, so the shared cursor has passed the parent's fields before
            // this header is read.
            base.OnDecodeMessage(frame, cursor);
            byte[] rawChannelNumber = MessageParser.GetNextArgument(frame.Data, cursor);
            // Without a channel count the decode stops before reading anything else, and every
            // field keeps its default.
            if (rawChannelNumber == null)
            {
                return;
            }
            this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(rawChannelNumber), CultureInfo.InvariantCulture);



            byte[] rawNumberOfMeasuredFingers = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawTime = MessageParser.GetNextArgument(frame.Data, cursor);
            // The finger count is read here but not parsed until the rest of the header has been
            // checked.
            if (rawTime == null || rawNumberOfMeasuredFingers == null)
            {
                return;
            }


            byte[] rawLatitude = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawLongitude = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawNo = MessageParser.GetNextArgument(frame.Data, cursor);
            // Stopping here leaves only the channel count set and the list null.
            if (rawNo == null || rawLongitude == null || rawLatitude == null)
            {
                return;
            }

            this.numberOfMeasuredFingers = short.Parse(Encoding.ASCII.GetString(rawNumberOfMeasuredFingers), CultureInfo.InvariantCulture);

            this.time = MessageParser.ToUtcTime(rawTime);
            this.latitudeDisplacement = MessageParser.ToLatitude(rawLatitude);
            this.longitudeDisplacement = MessageParser.ToLongitude(rawLongitude);
            this.no = double.Parse(Encoding.ASCII.GetString(rawNo), CultureInfo.InvariantCulture);

            // A fresh list is built on each decode, so entries from an earlier run are not kept.
            this.measuredChannelList = new List<FingerMeasurementData>();
            // Each channel takes 2 + 2 × fingers arguments, so 2 channels and 3 fingers give 6 + 2
            // × 8 = 22 arguments in all; a zero or negative count leaves the list empty.
            for (int measurementLoop = 0; measurementLoop < this.numberOfMeasuredChannels; measurementLoop++)
            {
                byte[] rawRealChannelCode = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] rawUADATA = MessageParser.GetNextArgument(frame.Data, cursor);
                // A missing argument drops this channel before any of its finger pairs are read.
                if (rawRealChannelCode == null || rawUADATA == null)
                {
                    continue;
                }
                // This first channel argument is the text handed to ParseChannelCode, which splits
                // it into channel number, prmcpichscH, slot format and scrambling code.
                string realChannelCode = Encoding.ASCII.GetString(rawRealChannelCode);
                short channelNumber;
                short prmcpichscH;
                RendalorSlotFormat slotFormat;
                short scramblingCode;

                MessageParser.ParseChannelCode(realChannelCode, out channelNumber, out prmcpichscH, out slotFormat, out scramblingCode);

                double uaData = double.Parse(Encoding.ASCII.GetString(rawUADATA), CultureInfo.InvariantCulture);

                List<FingerData> measurements = new List<FingerData>();

                for (int fingerLoop = 0; fingerLoop < this.numberOfMeasuredFingers; fingerLoop++)
                {
                    byte[] rawSF = MessageParser.GetNextArgument(frame.Data, cursor);
                    byte[] rawRRC = MessageParser.GetNextArgument(frame.Data, cursor);
                    // An incomplete pair is skipped, so a channel can hold fewer entries than
                    // NumberOfMeasuredFingers.
                    if (rawSF == null || rawRRC == null)
                    {
                        continue;
                    }
                    // SF is parsed as a double and then cast, which truncates toward zero: "128.0"
                    // gives 128 and "7.9" gives 7.
                    short sf = (short)double.Parse(Encoding.ASCII.GetString(rawSF), CultureInfo.InvariantCulture);
                    double rrc = double.Parse(Encoding.ASCII.GetString(rawRRC), CultureInfo.InvariantCulture);
                    measurements.Add(new FingerData(sf, rrc));

                }
                // This record keeps only the four parsed channel parts, the UA data value and the
                // finger list, with no separate real channel code.
                FingerMeasurementData no2 = new FingerMeasurementData(
                    channelNumber,
                    prmcpichscH,
                    slotFormat,
                    scramblingCode,
                    uaData,
                    measurements);
                this.measuredChannelList.Add(no2);
            }
        }
        #endregion
    }
}
