/*
 * Decodes the finger-2 reply into header fields and a per-channel list of finger measurements.
 * Each public getter calls DecodeMessage before returning its backing field. OnDecodeMessage fills
 * those fields by pulling arguments one at a time from the frame through a shared cursor, so the
 * order of GetNextArgument calls must match the order of arguments in the reply. The header holds
 * seven arguments. After it, each channel gives a real channel code, a channel code string and a
 * power value, followed by one SF and RRC pair per finger.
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
    [Message(MessageIdentities.UDataRequestFinger2Response)]
    [ParentMessage(new byte[] { (byte)'U', (byte)'O', (byte)'L', (byte)'F', (byte)'L', (byte)'2' }, typeof(RendalorResponse))]
    [DisplayName("Unspecified Data Request Finger 2 Response")]
    public class RendalorUDataRequestFinger2Response : RendalorResponse
    {
        // Set as soon as the first argument is present, even when the rest of the header is
        // missing and every other field stays at its default.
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

        // Number of SF and RRC argument pairs read for each channel; stays 0 unless the whole
        // header is present.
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

        public double NoFrequency1
        {
            get
            {
                this.DecodeMessage();
                return noFrequency1;
            }
            internal set { noFrequency1 = value; }
        }
        private double noFrequency1;

        public double NoFrequency2
        {
            get
            {
                this.DecodeMessage();
                return noFrequency2;
            }
            internal set { noFrequency2 = value; }
        }
        private double noFrequency2;

        // Null when the header is incomplete; otherwise it can hold fewer entries than
        // NumberOfMeasuredChannels, since a channel with a missing argument is skipped.
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<FingerMeasurementData2> MeasuredChannelList
        {
            get
            {
                this.DecodeMessage();
                return measuredChannelList;
            }
            internal set { measuredChannelList = value; }
        }
        private List<FingerMeasurementData2> measuredChannelList;

        protected RendalorUDataRequestFinger2Response(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region IMessageFactory Implementation
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUDataRequestFinger2Response));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUDataRequestFinger2Response(identity, data);
        }

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first, so the shared cursor has passed the parent's fields before
            // the header is read.
            base.OnDecodeMessage(frame, cursor);
            // All seven header arguments are read before any null check, so the cursor moves past
            // them even when the decode stops early.
            byte[] rawChannelNumber = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawNumberOfMeasuredFingers = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawTime = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawLatitude = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawLongitude = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawNoF1 = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] rawNoF2 = MessageParser.GetNextArgument(frame.Data, cursor);

            // Without a channel count nothing is set, and MeasuredChannelList stays null.
            if (rawChannelNumber == null)
            {
                return;
            }

            this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(rawChannelNumber), CultureInfo.InvariantCulture);

            // The channel count is kept, but any other missing header argument leaves the
            // remaining fields at their defaults and the list null.
            if (rawNumberOfMeasuredFingers == null || rawTime == null || rawLatitude == null || rawLongitude == null || rawNoF1 == null || rawNoF2 == null)
            {
                return;
            }

            this.numberOfMeasuredFingers = short.Parse(Encoding.ASCII.GetString(rawNumberOfMeasuredFingers), CultureInfo.InvariantCulture);

            // MessageParser converts the raw bytes into time, latitude and longitude values.
            this.time = MessageParser.ToUtcTime(rawTime);
            this.latitudeDisplacement = MessageParser.ToLatitude(rawLatitude);
            this.longitudeDisplacement = MessageParser.ToLongitude(rawLongitude);

            this.noFrequency1 = double.Parse(Encoding.ASCII.GetString(rawNoF1), CultureInfo.InvariantCulture);
            this.noFrequency2 = double.Parse(Encoding.ASCII.GetString(rawNoF2), CultureInfo.InvariantCulture);

            // A fresh list is built on each decode, so entries from an earlier run are not kept.
            this.measuredChannelList = new List<FingerMeasurementData2>();
            // Each channel takes 3 + 2 × fingers arguments, so 2 channels and 3 fingers give 7 + 2
            // × 9 = 25 arguments in all; a zero or negative count leaves the list empty.
            for (int measurementLoop = 0; measurementLoop < this.numberOfMeasuredChannels; measurementLoop++)
            {
                byte[] rawRealChannelCode = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] rawChannelCode = MessageParser.GetNextArgument(frame.Data, cursor);
                byte[] rawPowerMeasuringData = MessageParser.GetNextArgument(frame.Data, cursor); 

                // A missing argument drops this channel before any of its finger pairs are read.
                if (rawRealChannelCode == null || rawChannelCode == null || rawPowerMeasuringData == null)
                {
                    continue;
                }
                short realChannelCode = short.Parse(Encoding.ASCII.GetString(rawRealChannelCode), CultureInfo.InvariantCulture);

                string channelCodeString = Encoding.ASCII.GetString(rawChannelCode);
                short channelNumber;
                short prmcpichscH;
                RendalorSlotFormat slotFormat;
                short scramblingCode;
                // Splits the channel code text into channel number, prmcpichscH, slot format and
                // scrambling code.
                MessageParser.ParseChannelCode(channelCodeString, out channelNumber, out prmcpichscH, out slotFormat, out scramblingCode);

                double powerMeasuringData = double.Parse(Encoding.ASCII.GetString(rawPowerMeasuringData), CultureInfo.InvariantCulture);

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
                // Unlike the record in the plain finger reply, this one also keeps the separately
                // parsed real channel code next to the four parts split from the channel code
                // string.
                FingerMeasurementData2 fingerMeasurementData2 = new FingerMeasurementData2(
                    realChannelCode,
                    channelNumber,
                    prmcpichscH,
                    slotFormat,
                    scramblingCode,
                    powerMeasuringData,
                    measurements);

                this.measuredChannelList.Add(fingerMeasurementData2);
            }
        }

        #endregion
    }
}
