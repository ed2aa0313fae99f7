/*
 * Decodes the Specified Measured Result Request 2 response of the Rendalor protocol into a header
 * and a list of MeasuredChannel2 records. The header holds a channel count, a time, latitude and
 * longitude displacements and two antenna values, followed by one record per measured channel. The
 * framework identifies the message through IdentifyMessage and builds it with CreateMessage.
 * OnDecodeMessage then reads ASCII arguments in sequence from the frame through a shared cursor,
 * after the base class has read its own. Each public getter calls DecodeMessage before returning
 * its backing field, while the internal setters write the field without calling it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business.Positioning;
using System.Globalization;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    /// <summary>
    /// Represent Specified Measured Result Request2 Response message with unique message identity equal to 0x961C
    /// </summary>
    [Serializable, Message((MessageIdentity)0x0000961C), ParentMessage(new byte[]{0x53, 0x4F, 0x4C, 0x43, 0x32}, typeof(RendalorResponse)), DisplayName("Specified Measured Result Request 2 Response")]
    public class RendalorSMeasuredResultRequest2Response : RendalorResponse
    {
        // Parsed from the first argument after the base arguments and used as the loop count for
        // channel records; it stays 0 when that argument is null.
        short numberOfMeasuredChannels;
        // Set only when the whole header is present and the channel count is positive; otherwise
        // it keeps its default value.
        UtcTime time;
        Latitude latitudeDisplacement;
        Longitude longitudeDisplacement;
        // Parsed as a double with the invariant culture, so "2.5" always uses a dot as decimal
        // separator whatever the machine's locale.
        double noAntenna1;
        double noAntenna2;
        // Stays null unless all five header arguments after the count are present and the count is
        // greater than zero, so callers must handle a null list.
        List<MeasuredChannel2> measuredChannelList;
        /// <summary>
        /// The number of measured channels.
        /// </summary>
        public short NumberOfMeasuredChannels
        {
            // DecodeMessage runs before the field is returned, so reading the property is what
            // brings in the decoded value.
            get { DecodeMessage(); return numberOfMeasuredChannels; }
            // Writes the field directly without calling DecodeMessage.
            internal set { numberOfMeasuredChannels = value; }
        }
        /// <summary>
        /// The test time.
        /// </summary>
        public UtcTime Time
        {
            get { DecodeMessage(); return time; }
            internal set { time = value; }
        }
        /// <summary>
        /// Latitude displacement.
        /// </summary>
        public Latitude LatitudeDisplacement
        {
            get { DecodeMessage(); return latitudeDisplacement; }
            internal set { latitudeDisplacement = value; }
        }
        /// <summary>
        /// Longitude displacement.
        /// </summary>
        public Longitude LongitudeDisplacement
        {
            get { DecodeMessage(); return longitudeDisplacement; }
            internal set { longitudeDisplacement = value; }
        }
        /// <summary>
        /// The number of antenna 1.
        /// </summary>
        public double NoAntenna1
        {
            get { DecodeMessage(); return noAntenna1; }
            internal set { noAntenna1 = value; }
        }
        /// <summary>
        /// The number of antenna 2.
        /// </summary>
        public double NoAntenna2
        {
            get { DecodeMessage(); return noAntenna2; }
            internal set { noAntenna2 = value; }
        }

        // The getter below returns the list object itself, so changes made by a caller are visible
        // through later reads of this property.
        [SuppressMessage("Microsoft.Design", "CA1002", Justification = "List<T> is used, recomended Colloeciton<T>, ReadOnlyCollection<T>")]
        /// <summary>
        /// Measuremed Channel List
        /// </summary>
        public List<MeasuredChannel2> MeasuredChannelList
        {
            // Returns null when the header was incomplete or the count was zero or negative. It
            // can hold fewer items than NumberOfMeasuredChannels when some records were
            // incomplete.
            get { DecodeMessage(); return measuredChannelList; }
            internal set { measuredChannelList = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data</param>
        protected RendalorSMeasuredResultRequest2Response(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Method that is called when new message should be identified
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">Cursor used in algorithm.</param>
        /// <param name="data">The raw data.</param>
        /// <param name="context">The message identification context used in previous identification.</param>
        /// <returns>The identified <c>Message</c></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // The cursor and context are not used here; the concrete type passed to
            // InternalCreateMessage decides which class gets built.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSMeasuredResultRequest2Response));
        }
        /// <summary>
        /// Method that is invoked when the message instance creation process takes place
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The raw data.</param>
        /// <returns>Instance of the <c>RendalorSMeasuredResultRequest2Response</c> created from the parameters</returns>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor body does nothing beyond calling the base constructor, so none of
            // the fields above are filled at this point.
            return new RendalorSMeasuredResultRequest2Response(identity, (Frame)data);
        }

        /// <summary>
        /// Parsing message specific of the Rendalor protocol.
        /// </summary>
        /// <param name="frame">Parent frame.</param>
        /// <param name="cursor">Cursor</param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // The base class reads its own arguments first, which leaves the cursor positioned at
            // the channel count for the reads below.
            base.OnDecodeMessage(frame, cursor);
            // All six header arguments are read in this fixed order before any null check, so the
            // cursor moves past the header even when some arguments are missing.
            byte[] argNoCh = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] argTime = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] argLatDisplacement = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] argLongDisplacement = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] argNoAnt1 = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] argNoAnt2 = MessageParser.GetNextArgument(frame.Data, cursor);
            string value = null;
            if (argNoCh != null)
            {
                value = Encoding.ASCII.GetString(argNoCh);
                // Int16.Parse throws FormatException on non-numeric text and OverflowException
                // outside -32768..32767, which stops decoding of the rest of the message.
                numberOfMeasuredChannels = Int16.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
            }
            // A missing header argument skips the channel records entirely, and the cursor is then
            // left just after the header.
            if (argTime != null && argLatDisplacement != null && argLongDisplacement != null &&
                argNoAnt1 != null && argNoAnt2 != null)
            {
                // A count of 0 or less leaves time, the displacements, the antenna values and the
                // list at their defaults even when the header arguments are present.
                if (numberOfMeasuredChannels > 0)
                {
                    time = MessageParser.ToUtcTime(argTime); //'(2005/03/15 07:54:54.323)'
                    latitudeDisplacement = MessageParser.ToLatitude(argLatDisplacement); //'N123.456789 '
                    longitudeDisplacement = MessageParser.ToLongitude(argLongDisplacement); //'W123.456789 '
                    value = Encoding.ASCII.GetString(argNoAnt1);
                    noAntenna1 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                    value = Encoding.ASCII.GetString(argNoAnt2);
                    noAntenna2 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                    // A fresh list is created on each decode, so a repeated decode replaces
                    // earlier records instead of adding to them.
                    measuredChannelList = new List<MeasuredChannel2>();
                    // Each iteration reads exactly 14 arguments. For example, a count of 3 reads
                    // 42 arguments after the header.
                    for (int i = 0; i < numberOfMeasuredChannels; i++)
                    {
                        // All 14 arguments of a record are read before the null check, so an
                        // incomplete record still advances the cursor by a full record.
                        byte[] argNo = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argChNo = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argRxLevel1 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argRxLevel2 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argCinr1 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argCinr2 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argBer1 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argBer2 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argRssi = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argExtra1 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argExtra2 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argExtra3 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argExtra4 = MessageParser.GetNextArgument(frame.Data, cursor);
                        byte[] argExtra5 = MessageParser.GetNextArgument(frame.Data, cursor);
                        // If any one of the 14 arguments is null, this record is dropped without
                        // an error and the loop goes on to the next one.
                        if (argNo != null &&
                            argChNo != null &&
                            argRxLevel1 != null &&
                            argRxLevel2 != null &&
                            argCinr1 != null &&
                            argCinr2 != null &&
                            argBer1 != null &&
                            argBer2 != null &&
                            argRssi != null &&
                            argExtra1 != null &&
                            argExtra2 != null &&
                            argExtra3 != null &&
                            argExtra4 != null &&
                            argExtra5 != null)
                        {
                            short no;
                            short chNo;
                            short slotNo;
                            RendalorSlotFormat format;
                            short scRate;
                            double rxLevel1, rxLevel2, cinr1, cinr2, ber1, ber2, rssi;
                            double extra1, extra2, extra3, extra4, extra5;
                            value = Encoding.ASCII.GetString(argNo);
                            no = Int16.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            // A single channel-code argument supplies four values: channel number,
                            // slot number, slot format and rate, all produced by ParseChannelCode.
                            MessageParser.ParseChannelCode(Encoding.ASCII.GetString(argChNo), out chNo, out slotNo, out format, out scRate);
                            value = Encoding.ASCII.GetString(argRxLevel1);
                            // Every numeric field is parsed with the invariant culture. A value
                            // that is not a valid number throws and ends decoding partway through
                            // the list.
                            rxLevel1 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argRxLevel2);
                            rxLevel2 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argCinr1);
                            cinr1 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argCinr2);
                            cinr2 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argBer1);
                            ber1 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argBer2);
                            ber2 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argRssi);
                            rssi = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argExtra1);
                            extra1 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argExtra2);
                            extra2 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argExtra3);
                            extra3 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argExtra4);
                            extra4 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            value = Encoding.ASCII.GetString(argExtra5);
                            extra5 = Double.Parse(value, (IFormatProvider)CultureInfo.InvariantCulture);
                            // The argument order here must match the MeasuredChannel2 constructor,
                            // since most of the values are doubles and a swap would still compile.
                            MeasuredChannel2 item = new MeasuredChannel2(no, chNo, slotNo, format, scRate, rxLevel1, rxLevel2,
                                cinr1, cinr2, ber1, ber2, rssi, extra1, extra2, extra3, extra4, extra5);
                            // Records are appended in the order they appear in the frame, so list
                            // order follows the wire order, not the value of no.
                            measuredChannelList.Add(item);
                        }
                    }
                }
            }
        }
    }
}
