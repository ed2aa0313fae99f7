/*
 * Decodes a response that reads as a measured-channel count, a UTC time, latitude and longitude
 * displacements, a value stored in No, and a list of per-channel measurements. Each public getter
 * calls DecodeMessage before it returns its field. OnDecodeMessage fills the fields by reading
 * ASCII arguments in a fixed order through one shared cursor. The five header arguments come
 * first. Then six arguments are read for each counted channel. IdentifyMessage and CreateMessage
 * are static hooks that build an instance of this exact type for the message framework.
 */
namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class identifiing the Rendalor Unspecified SCH Data Request response message
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 85, 79, 76, 89 }, typeof(RendalorResponse))]
    [DisplayName("Unspecified Sch Data Request Response")]
    [Message(MessageIdentity.UnspecifiedSchDataRequestResponse)]
    public class RendalorUSchDataRequestResponse : RendalorResponse
    {
        // Parsed from the first argument, and it sets how many six-argument channel groups follow;
        // zero or a negative count reads none.
        private short numberOfMeasuredChannels;
        private UtcTime time;
        private Latitude latitudeDisplacement;
        private Longitude longitudeDisplacement;
        private double no;
        // Stays null when any header argument is missing, because it is only created inside the
        // all-present branch.
        private List<SchDataChannelMeasurement> channelMeasurementList;

        public short NumberOfMeasuredChannels
        {
            get
            {
                // Every getter here calls DecodeMessage first, so a read goes through the base
                // decoding step before the field value is returned.
                this.DecodeMessage();

                return this.numberOfMeasuredChannels;
            }

            internal set
            {
                this.numberOfMeasuredChannels = value;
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

        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public List<SchDataChannelMeasurement> ChannelMeasurementList
        {
            get
            {
                this.DecodeMessage();

                return this.channelMeasurementList;
            }

            internal set
            {
                this.channelMeasurementList = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the RendalorUSchDataRequestResponse class.
        /// </summary>
        protected RendalorUSchDataRequestResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Ignores the cursor and context, and delegates to InternalCreateMessage with this type.
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUSchDataRequestResponse));
        }

        // The constructor is protected, so this static factory is how an instance is built from an
        // identity and a frame.
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUSchDataRequestResponse(identity, data);
        }

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base class reads first on the same cursor, so the arguments below start where
            // the base class stopped.
            base.OnDecodeMessage(frame, cursor);

            // All five header arguments are read before any of them is checked, so the cursor
            // moves past all five even when one comes back null.
            byte[] values = MessageParser.GetNextArgument(frame.Data, cursor);

            byte[] timeValues = MessageParser.GetNextArgument(frame.Data, cursor);

            byte[] val2 = MessageParser.GetNextArgument(frame.Data, cursor);

            byte[] val3 = MessageParser.GetNextArgument(frame.Data, cursor);

            byte[] val4 = MessageParser.GetNextArgument(frame.Data, cursor);

            // If any header argument is missing, no field is set and the channel loop is skipped,
            // so the fields keep their defaults.
            if (values != null && timeValues != null && val2 != null && val3 != null && val4 != null)
            {
                // short.Parse throws on text that is not numeric and on values above 32767; for
                // example, "3" gives three passes of the loop below.
                this.numberOfMeasuredChannels = short.Parse(Encoding.ASCII.GetString(values), CultureInfo.InvariantCulture);

                this.time = MessageParser.ToUtcTime(timeValues);
                this.latitudeDisplacement = MessageParser.ToLatitude(val2);
                this.longitudeDisplacement = MessageParser.ToLongitude(val3);
                // The invariant culture means a dot is the decimal separator, so "12.5" parses to
                // 12.5 whatever the machine's locale.
                this.no = double.Parse(Encoding.ASCII.GetString(val4), CultureInfo.InvariantCulture);

                this.channelMeasurementList = new List<SchDataChannelMeasurement>();

                // Each pass takes the next six arguments in a row, so the count has to match the
                // frame or later groups are read out of step.
                for (int i = 0; i < this.numberOfMeasuredChannels; i++)
                {
                    byte[] val5 = MessageParser.GetNextArgument(frame.Data, cursor);

                    byte[] val6 = MessageParser.GetNextArgument(frame.Data, cursor);

                    byte[] val7 = MessageParser.GetNextArgument(frame.Data, cursor);

                    byte[] val8 = MessageParser.GetNextArgument(frame.Data, cursor);

                    byte[] val9 = MessageParser.GetNextArgument(frame.Data, cursor);

                    byte[] val10 = MessageParser.GetNextArgument(frame.Data, cursor);

                    // A group with a missing argument is skipped while the loop goes on, so the
                    // list can hold fewer entries than NumberOfMeasuredChannels.
                    if (val5 != null && val6 != null && val7 != null && val8 != null && val9 != null && val10 != null)
                    {
                        string input = Encoding.ASCII.GetString(val5);

                        short slotIdentifier;

                        short multiCarrierRatio;

                        RendalorSlotFormat slotFormat;

                        short frequencyIdentifier;

                        // The first argument of each group is one combined code, which
                        // ParseChannelCode splits into four values.
                        MessageParser.ParseChannelCode(input, out slotIdentifier, out multiCarrierRatio, out slotFormat, out frequencyIdentifier);

                        double ncp = double.Parse(Encoding.ASCII.GetString(val6), CultureInfo.InvariantCulture);

                        double et = double.Parse(Encoding.ASCII.GetString(val7), CultureInfo.InvariantCulture);

                        double aoa = double.Parse(Encoding.ASCII.GetString(val8), CultureInfo.InvariantCulture);

                        double eo = double.Parse(Encoding.ASCII.GetString(val9), CultureInfo.InvariantCulture);

                        double itot = double.Parse(Encoding.ASCII.GetString(val10), CultureInfo.InvariantCulture);

                        // The four values from the channel code come first, then the five parsed
                        // doubles in the order they were read.
                        SchDataChannelMeasurement channelMeasurement = new SchDataChannelMeasurement(slotIdentifier, multiCarrierRatio, slotFormat, frequencyIdentifier, ncp, et, aoa, eo, itot);

                        this.channelMeasurementList.Add(channelMeasurement);
                    }
                }
            }
        }        
    }
}
