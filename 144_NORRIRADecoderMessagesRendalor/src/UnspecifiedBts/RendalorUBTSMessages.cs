/*
 * Decodes one diversity command, two argument-free measured-result queries and a measured-result
 * response from frames of comma-style text arguments into typed message objects. Each class is
 * tied by attributes to a parent message type and a message identity. IdentifyMessage hands its
 * own type to DecodedMessage.InternalCreateMessage, and CreateMessage calls the protected
 * constructor. Each public getter calls DecodeMessage before it returns its field, so the frame is
 * parsed when a property is first read, and OnDecodeMessage fills the fields. Every argument is
 * taken in order from a shared cursor, turned into ASCII text and parsed with the invariant
 * culture.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Request that carries a single numeric diversity code after whatever the base request reads;
    /// the code is mapped to a RendalorDiversity value.
    /// </summary>
    [System.ComponentModel.DisplayName("Unspecified Diversity Command")]
    [ParentMessage(new byte[] { 85, 68, 73, 86 }, typeof(RendalorRequest))]
    [Message(MessageIdentity.RendalorUDiversityCommandV2)]
    [Serializable]
    public class RendalorUDiversityCommand : RendalorRequest
    {
        // Set only when the diversity argument is present; a missing argument leaves whatever
        // value the field already holds.
        private RendalorDiversity diversity;

        // Reading the property triggers DecodeMessage first, while the internal setter writes the
        // field without parsing.
        public RendalorDiversity Diversity { get { DecodeMessage(); return this.diversity; } internal set { this.diversity = value; } }

        // Protected so that instances come from CreateMessage, which the message framework reaches
        // through the class attributes.
        protected RendalorUDiversityCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Create message
        // The cursor and context parameters are unused but the static signature has to match the
        // one it hides in the base class.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Identification does no parsing of its own; the shared factory receives the frame and
            // this concrete type.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUDiversityCommand));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUDiversityCommand(identity, data);
        }
        #endregion Create Message

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first on the same cursor, so the argument read below is the one
            // after those the base class consumes.
            base.OnDecodeMessage(frame, cursor);

            // A null result means no further argument, and the diversity field is then left
            // untouched.
            var diversity = MessageParser.GetNextArgument(frame.Data, cursor);

            if (diversity != null)
            {
                var divString = Encoding.ASCII.GetString(diversity);

                // short.Parse throws on non-numeric text or on values outside -32768 to 32767; for
                // example the text "3" parses to 3, which GetDiversity maps to TwoCarrier.
                this.diversity = GetDiversity(short.Parse(divString, CultureInfo.InvariantCulture));
            }
        }

        // Maps the numeric code to the enum: 0 gives Off, 1 gives Receive and 3 gives TwoCarrier,
        // while 2, negative numbers and every other value give InvalidDiversity.
        private static RendalorDiversity GetDiversity(short diversity)
        {
            var actualDiv = RendalorDiversity.InvalidDiversity;

            switch (diversity)
            {
                case 0: actualDiv = RendalorDiversity.Off; break;
                case 1: actualDiv = RendalorDiversity.Receive; break;
                case 3: actualDiv = RendalorDiversity.TwoCarrier; break;
                default: actualDiv = RendalorDiversity.InvalidDiversity; break;
            }

            return actualDiv;
        }
    }

    /// <summary>
    /// Query whose decoding is left entirely to RendalorRequest; it only adds identification and
    /// creation hooks.
    /// </summary>
    [System.ComponentModel.DisplayName("Unspecified Measured Result Request Query")]
    [ParentMessage(new byte[] { 85, 79, 76, 67, 63 }, typeof(RendalorRequest))]
    [Message(MessageIdentity.RendalorUMeasuredResultRequestQueryV2)]
    [Serializable]
    public class RendalorUMeasuredResultRequestQuery : RendalorRequest
    {
        protected RendalorUMeasuredResultRequestQuery(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Create message
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUMeasuredResultRequestQuery));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUMeasuredResultRequestQuery(identity, data);
        }
        #endregion Create Message
    }

    /// <summary>
    /// Second measured-result query; like the first, it adds no fields and relies on the base
    /// request for decoding.
    /// </summary>
    [System.ComponentModel.DisplayName("Unspecified Measured Result Request 2 Query")]
    [ParentMessage(new byte[] { 85, 79, 76, 67, 50, 63 }, typeof(RendalorRequest))]
    [Message(MessageIdentity.RendalorUMeasuredResultRequest2QueryV2)]
    [Serializable]
    public class RendalorUMeasuredResultRequest2Query : RendalorRequest
    {
        protected RendalorUMeasuredResultRequest2Query(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Create message
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUMeasuredResultRequest2Query));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUMeasuredResultRequest2Query(identity, data);
        }
        #endregion Create Message
    }

    /// <summary>
    /// Response holding a header (channel count, time, latitude and longitude displacement, two
    /// antenna values) followed by one record per measured channel.
    /// </summary>
    [System.ComponentModel.DisplayName("Unspecified Measured Result Request 2 Response")]
    [ParentMessage(new byte[] { 85, 79, 76, 67, 50 }, typeof(RendalorResponse))]
    [Message(MessageIdentity.RendalorUMeasuredResultRequest2ResponseV2)]
    [Serializable]
    public class RendalorUMeasuredResultRequest2Response : RendalorResponse
    {
        private short numberOfMeasuredChannels;
        private UtcTime time;
        private Latitude latitudeDisplacement;
        private Longitude longitudeDisplacement;
        private double noAntenna1;
        private double noAntenna2;

        // Stays null unless decoding finds every header argument present and a positive channel
        // count.
        private System.Collections.Generic.List<MeasuredChannel2> measuredChannelList;

        public short NumberOfMeasuredChannels { get { DecodeMessage(); return this.numberOfMeasuredChannels; } internal set { this.numberOfMeasuredChannels = value; } }

        public UtcTime Time { get { DecodeMessage(); return this.time; } internal set { this.time = value; } }

        public Latitude LatitudeDisplacement { get { DecodeMessage(); return this.latitudeDisplacement; } internal set { this.latitudeDisplacement = value; } }

        public Longitude LongitudeDisplacement { get { DecodeMessage(); return this.longitudeDisplacement; } internal set { this.longitudeDisplacement = value; } }

        public double NoAntenna1 { get { DecodeMessage(); return this.noAntenna1; } internal set { this.noAntenna1 = value; } }

        public double NoAntenna2 { get { DecodeMessage(); return this.noAntenna2; } internal set { this.noAntenna2 = value; } }

        // The mutable List is exposed directly, so callers can change the decoded channels in
        // place.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        public System.Collections.Generic.List<MeasuredChannel2> MeasuredChannelList { get { DecodeMessage(); return this.measuredChannelList; } internal set { this.measuredChannelList = value; } }

        protected RendalorUMeasuredResultRequest2Response(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Create message
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUMeasuredResultRequest2Response));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUMeasuredResultRequest2Response(identity, data);
        }
        #endregion Create Message

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            // All six header arguments are read before any check, so the cursor has already moved
            // past the header even when the method returns early.
            var numberOfMeasuredChannel = MessageParser.GetNextArgument(frame.Data, cursor);
            var time                    = MessageParser.GetNextArgument(frame.Data, cursor);
            var latitudeDisplacement    = MessageParser.GetNextArgument(frame.Data, cursor);
            var longitudeDisplacement   = MessageParser.GetNextArgument(frame.Data, cursor);
            var noAntenna1              = MessageParser.GetNextArgument(frame.Data, cursor);
            var noAntenna2              = MessageParser.GetNextArgument(frame.Data, cursor);

            // The count is parsed and stored before the null checks, so NumberOfMeasuredChannels
            // is set even when the rest of the header is missing.
            string numString = Encoding.ASCII.GetString(numberOfMeasuredChannel);
            this.numberOfMeasuredChannels = short.Parse(numString, CultureInfo.InvariantCulture);

            // If any of the other five header arguments is missing, decoding stops, and time,
            // displacements, antenna values and the channel list keep their previous values.
            if (time == null || latitudeDisplacement == null ||
                longitudeDisplacement == null || noAntenna1 == null || noAntenna2 == null)
            {
                return;
            }

            // A zero or negative count also stops decoding here, before the header values are
            // converted, so the channel list is not created.
            if (this.numberOfMeasuredChannels <= 0)
            {
                return;
            }

            // MessageParser turns the raw argument bytes into the time and coordinate types.
            this.time = MessageParser.ToUtcTime(time);
            this.latitudeDisplacement = MessageParser.ToLatitude(latitudeDisplacement);
            this.longitudeDisplacement = MessageParser.ToLongitude(longitudeDisplacement);
            string noAntennaString1 = Encoding.ASCII.GetString(noAntenna1);
            this.noAntenna1 = double.Parse(noAntennaString1, CultureInfo.InvariantCulture);
            string noAntennaString2 = Encoding.ASCII.GetString(noAntenna2);
            this.noAntenna2 = double.Parse(noAntennaString2, CultureInfo.InvariantCulture);

            // A new list is created on each decode that gets this far, replacing any list set
            // earlier.
            this.measuredChannelList = new System.Collections.Generic.List<MeasuredChannel2>();

            int i;
            // Each pass takes exactly fourteen arguments in a fixed order, so the position of a
            // field within a record decides its meaning.
            for (i = 0; i < this.numberOfMeasuredChannels; i++)
            {
                var chan = MessageParser.GetNextArgument(frame.Data, cursor);
                var channelCode = MessageParser.GetNextArgument(frame.Data, cursor);
                var dirmodeTime = MessageParser.GetNextArgument(frame.Data, cursor);
                var slotFormat = MessageParser.GetNextArgument(frame.Data, cursor);
                var ionoError = MessageParser.GetNextArgument(frame.Data, cursor);
                var tropoError = MessageParser.GetNextArgument(frame.Data, cursor);
                var unmodifiedChipRate = MessageParser.GetNextArgument(frame.Data, cursor);
                var rscp = MessageParser.GetNextArgument(frame.Data, cursor);
                var rssi = MessageParser.GetNextArgument(frame.Data, cursor);
                var pathLoss = MessageParser.GetNextArgument(frame.Data, cursor);
                var avgRSCP = MessageParser.GetNextArgument(frame.Data, cursor);
                var avgRSSI = MessageParser.GetNextArgument(frame.Data, cursor);
                var cio = MessageParser.GetNextArgument(frame.Data, cursor);
                var isCio = MessageParser.GetNextArgument(frame.Data, cursor);

                // A record with any missing argument is skipped while the loop counter still
                // advances, so the list can hold fewer entries than the count; for example a count
                // of 3 whose third record lacks its cio argument yields a list of 2.
                if (chan == null || channelCode == null || dirmodeTime == null || slotFormat == null || ionoError == null ||
                    tropoError == null || unmodifiedChipRate == null || rscp == null || rssi == null ||
                    pathLoss == null || avgRSCP == null || avgRSSI == null || cio == null || isCio == null)
                {
                    continue;
                }

                // The first argument of a record is parsed as a short and becomes the first
                // MeasuredChannel2 constructor argument.
                var value = short.Parse(Encoding.ASCII.GetString(chan), CultureInfo.InvariantCulture);

                var chanString = Encoding.ASCII.GetString(channelCode);
                short channel;
                short directionOfUse;
                RendalorSlotFormat rendalorSlotFormat;
                short txDiversity;
                // The channel code text is split by ParseChannelCode into channel, direction of
                // use, slot format and transmit diversity, which are passed on in that order.
                MessageParser.ParseChannelCode(chanString, out channel, out directionOfUse, out rendalorSlotFormat, out txDiversity);

                // The remaining twelve arguments are parsed as doubles in the order they were
                // read, including the separate slotFormat argument, which is unrelated to the slot
                // format taken from the channel code.
                var measuredChannel = new MeasuredChannel2(
                        value,
                        channel,
                        directionOfUse,
                        rendalorSlotFormat,
                        txDiversity,
                        double.Parse(Encoding.ASCII.GetString(dirmodeTime), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(slotFormat), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(ionoError), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(tropoError), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(unmodifiedChipRate), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(rscp), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(rssi), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(pathLoss), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(avgRSCP), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(avgRSSI), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(cio), CultureInfo.InvariantCulture),
                    double.Parse(Encoding.ASCII.GetString(isCio), CultureInfo.InvariantCulture));

                // Records are appended in frame order, so list index follows the order of channels
                // in the response.
                this.measuredChannelList.Add(measuredChannel);
            }
        }
    }
}
