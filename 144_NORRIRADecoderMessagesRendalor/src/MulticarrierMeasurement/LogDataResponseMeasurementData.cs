/*
 * Decode reads one measurement-data record from a shared bit cursor in wire order: the date and
 * time fields, latitude and longitude, the status word, eight RSSI values, sixteen path-count
 * words, the measurement pulse, the channel count and then one record per channel. Each read
 * advances the cursor, so the order of these statements is the record layout and moving any of
 * them shifts every later field. The reserved 16-bit value 32768 (0x8000) and the 32-bit value
 * 0x80000000 mark unavailable values.
 */
namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    #region Namespace

    using System; // Byte, Int16, UInt16, UInt32
    using System.Collections.Generic; // List<T>
    using System.Collections.ObjectModel; // ReadOnlyCollection<T>
    using NORRIRA.Business; // ReceivedSignalStrength
    using NORRIRA.Decoder.Framework; // DecoderContext
    using NORRIRA.DataModel; // DataBitConverter

    #endregion

    /// <summary>
    /// A data structure corresponding to the MultiCarrier Measurement Data List 2061
    /// </summary>
    /// <remarks>
    /// The description and values are derived from Anrsitsu specifications.
    /// </remarks>
    public partial class LogDataResponseMeasurementData
    {
        #region Methods

        /// <summary>
        /// Set values from bit stream.
        /// </summary>
        public void Decode(NORRIRA.Core.Data data, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this.DateYear = data.ToByteBigEndian(cursor);
            this.DateMonth = data.ToByteBigEndian(cursor);
            this.DateDay = data.ToByteBigEndian(cursor);
            this.TimeHour = data.ToByteBigEndian(cursor);
            this.TimeMinute = data.ToByteBigEndian(cursor);
            this.TimeSecond = data.ToByteBigEndian(cursor);
            this.TimeMillisecond = data.ToUInt16BigEndian(cursor);
            uint latitude = data.ToUInt32BigEndian(cursor, 32);
            // 0x80000000 marks a missing coordinate, and Latitude then stays null. Any other value
            // is reinterpreted as signed in the default unchecked context, so 0xFFFFFFFF becomes
            // -1.
            if (latitude != 0x80000000u)
            {
                this.Latitude = (int)latitude;
            }
            // Longitude follows the same sentinel rule as latitude.
            uint longitude = data.ToUInt32BigEndian(cursor, 32);
            if (longitude != 0x80000000u)
            {
                this.Longitude = (int)longitude;
            }
            this.MeasurementStatus = data.ToUInt16BigEndian(cursor);
            List<ReceivedSignalStrength> rssis =
                new List<ReceivedSignalStrength>();
            // There are always exactly eight RSSI slots, and each unavailable slot still takes its
            // place as InvalidValue, so the index of each entry is kept.
            for (int i = 0; i < 8; ++i)
            {
                ushort val = data.ToUInt16BigEndian(cursor);
                if ( val != 32768)
                {
                    // The word is read as a signed count of tenths of a dBm: 0xFCA9 becomes -855
                    // as Int16 and then -85.5 dBm.
                    rssis.Add(new ReceivedSignalStrength( ((Int16)val / 10.0), NORRIRA.DataModel.Unit.dBm));
                }
                else
                {
                    rssis.Add(ReceivedSignalStrength.InvalidValue);
                }
            }
            this.Rssi = rssis.AsReadOnly();
            // Sixteen 16-bit words are consumed whatever they hold, which keeps the cursor aligned
            // with the fields after them. Only 32768 passes silently, and any other value adds a
            // warning over the 16 bits just read.
            for (int i = 0; i < 16; ++i)
            {
                ushort fingerCount = data.ToUInt16BigEndian(cursor);
                if (fingerCount != 32768)
                {
                    context.AddRangeFaultWarning("Unknown fields reading " + fingerCount + " strong paths (Unsupported amount of the maximum measurable number of paths)" + usageOfIncompleteImplementation, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
            this.MeasurementPulse = data.ToUInt32BigEndian(cursor, 32);
            this.NumberOfChannels = data.ToByteBigEndian(cursor);
            List<LogDataResponseDataPerChannel> perChannel =
                new List<LogDataResponseDataPerChannel>();
            // NumberOfChannels is a byte, so 0 to 255 channel records follow; zero leaves
            // ChannelData empty.
            for (int i = 0; i < NumberOfChannels; ++i)
            {
                LogDataResponseDataPerChannel msg =
                    new LogDataResponseDataPerChannel();
                // Each channel record reads from the same cursor, so channels must be decoded in
                // order, one after another.
                msg.Decode(data, cursor, context);
                perChannel.Add(msg);
            }
            this.ChannelData = perChannel.AsReadOnly();
        }

        #endregion
    }
}
