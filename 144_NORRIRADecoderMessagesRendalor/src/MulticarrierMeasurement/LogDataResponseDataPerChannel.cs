namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Node for a specific carrier channel data available in LogDataResponse message
    /// </summary>
    [Serializable]
    public class LogDataResponseDataPerChannel
    {
        private ReadOnlyCollection<LogDataResponseDataPerFinger> fingerData;

        /// <summary>
        /// Gets or sets carrier's frequency index if available, otherwise <code>null</code>
        /// </summary>
        public byte? FrequencyNumber
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's primary scrambling code if available, otherwise <code>null</code>
        /// </summary>
        public ushort? PrimaryScramblingCode
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's secondary scrambling code if available, otherwise <code>null</code>
        /// </summary>
        public byte? SecondaryScramblingCode
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's measurement status
        /// </summary>
        public byte MeasurementStatus
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's cell identifier
        /// </summary>
        public uint? CellId
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's UL measurement data if available, otherwise <code>null</code>
        /// </summary>
        public sbyte? UlData
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's maximum CPICH RSCP value in three time
        /// </summary>
        public ReceivedSignalCodePower CpichRscpMaximum
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the carrier's median CPICH RSCP value in three times
        /// </summary>
        public ReceivedSignalCodePower CpichRscpMedian
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the carrier's minimum CPICH RSCP value in three times
        /// </summary>
        public ReceivedSignalCodePower CpichRscpMinimum
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's average CPICH RSCP value
        /// </summary>
        public ReceivedSignalCodePower CpichRscpAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's maximum CPICH EcNo value in three times
        /// </summary>
        public EcNo CpichEcNoMaximum
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's median CPICH EcNo value in three times
        /// </summary>
        public EcNo CpichEcNoMedian
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's minimum CPICH EcNo value in three times
        /// </summary>
        public EcNo CpichEcNoMinimum
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's average CPICH EcNo value
        /// </summary>
        public EcNo CpichEcNoAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's maximum CPICH SIR value in three times
        /// </summary>
        public double? CpichSirMaximum
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's median CPICH SIR value in three times
        /// </summary>
        public double? CpichSirMedian
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's minimum CPICH SIR value in three times
        /// </summary>
        public double? CpichSirMinimum
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's average CPICH SIR value
        /// </summary>
        public double? CpichSirAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's PSCH RSCP value
        /// </summary>
        public ReceivedSignalCodePower PschRscpAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's average PSCH EcNo value
        /// </summary>
        public EcNo PschEcNoAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's SSCH RSCP value
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "Ssch")]
        public ReceivedSignalCodePower SschRscpAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's average SSCH EcNo value
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702", Justification = "Ssch")]
        public EcNo SschEcNoAverage
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets carrier's interference level value in dBm
        /// </summary>
        public double InterferenceData
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets number of paths available for the carrier
        /// </summary>
        public byte NumberOfPaths
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets fingers data for the carrier
        /// </summary>
        public ReadOnlyCollection<LogDataResponseDataPerFinger> FingerData
        {
            get
            {
                if (this.fingerData == null)
                {
                    this.fingerData = new ReadOnlyCollection<LogDataResponseDataPerFinger>(new List<LogDataResponseDataPerFinger>());
                }
                
                return this.fingerData;
            }

            internal set
            {
                this.fingerData = value;
            }
        }

        /// <summary>
        /// Decodes a <code>ReceivedSignalCodePower</code> node in <code>data</code> at given <code>cursor</code>
        /// </summary>
        /// <param name="data">Data to be decoded</param>
        /// <param name="cursor">Decoding position in <code>data</code></param>
        /// <returns>A <code>ReceivedSignalCodePower</code> node or <code>null</code></returns>
        public static ReceivedSignalCodePower DecodeRscp(Data data, Cursor cursor)
        {
            ushort unsigned = DataBitConverter.ToUInt16BigEndian(data, cursor);

            if (unsigned != 32768)
            {
                return new ReceivedSignalCodePower(((short)unsigned) / 10.0, Unit.DecibelMilliwatt);
            }

            return ReceivedSignalCodePower.InvalidValue;
        }

        /// <summary>
        /// Decodes data from the buffer to get the desired node
        /// </summary>
        /// <param name="data">Data buffer</param>
        /// <param name="cursor">Start position in the buffer</param>
        /// <param name="context">Decoder context</param>
        public void Decode(Data data, Cursor cursor, DecoderContext context)
        {
            byte eid = DataBitConverter.ToByteBigEndian(data, cursor);
            if (eid < 0x08)
            {
                this.FrequencyNumber = eid;
            }

            // Primary Scrambling Code => Valid only if the two bytes fit in 9 bits
            ushort primaryScrambling = DataBitConverter.ToUInt16BigEndian(data, cursor);
            if (primaryScrambling < 0x0200)
            {
                this.PrimaryScramblingCode = primaryScrambling;
            }

            byte secondaryScramblingCode = DataBitConverter.ToByteBigEndian(data, cursor);
            if (secondaryScramblingCode < 0x10)
            {
                this.SecondaryScramblingCode = secondaryScramblingCode;
            }

            this.MeasurementStatus = DataBitConverter.ToByteBigEndian(data, cursor);

            uint cellId = DataBitConverter.ToUInt32BigEndian(data, cursor, 32);
            if (cellId <= 268435455)
            {
                this.CellId = cellId;
            }

            byte ulData = DataBitConverter.ToByteBigEndian(data, cursor);
            if (ulData != 0x80)
            {
                this.UlData = (sbyte)ulData;
            }

            this.CpichRscpMaximum = DecodeRscp(data, cursor);
            this.CpichRscpMedian = DecodeRscp(data, cursor);
            this.CpichRscpMinimum = DecodeRscp(data, cursor);
            this.CpichRscpAverage = DecodeRscp(data, cursor);

            for (int reserved = 0; reserved < 4; reserved++)
            {
                ushort reservedBytes = DataBitConverter.ToUInt16BigEndian(data, cursor);

                if (reservedBytes != 0x8000)
                {
                    context.AddRangeFaultWarning("LogDataResponse", reservedBytes, "ReservedBytes on " + reserved + " position is not equal to 0x8000, Hence ignored while Decoding", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }

            this.CpichEcNoMaximum = DecodeEcNo(data, cursor);
            this.CpichEcNoMedian = DecodeEcNo(data, cursor);
            this.CpichEcNoMinimum = DecodeEcNo(data, cursor);
            this.CpichEcNoAverage = DecodeEcNo(data, cursor);
            this.CpichSirMaximum = DecodeNullableDouble16BitSigned(data, cursor, 0x8000, 0.1);
            this.CpichSirMedian = DecodeNullableDouble16BitSigned(data, cursor, 0x8000, 0.1);
            this.CpichSirMinimum = DecodeNullableDouble16BitSigned(data, cursor, 0x8000, 0.1);
            this.CpichSirAverage = DecodeNullableDouble16BitSigned(data, cursor, 0x8000, 0.1);

            this.PschRscpAverage = DecodeRscp(data, cursor);
            this.PschEcNoAverage = DecodeEcNo(data, cursor);
            this.SschRscpAverage = DecodeRscp(data, cursor);
            this.SschEcNoAverage = DecodeEcNo(data, cursor);
            this.InterferenceData = DataBitConverter.ToInt16BigEndian(data, cursor) * 0.1;

            this.NumberOfPaths = DataBitConverter.ToByteBigEndian(data, cursor);
            List<LogDataResponseDataPerFinger> fingers = new List<LogDataResponseDataPerFinger>();
            LogDataResponseDataPerFinger finger;
            for (int l = 0; l < this.NumberOfPaths; l++)
            {
                finger = new LogDataResponseDataPerFinger();
                finger.Decode(data, cursor, context);
                fingers.Add(finger);
            }

            this.FingerData = fingers.AsReadOnly();
        }

        private static EcNo DecodeEcNo(Data data, Cursor cursor)
        {
            ushort unsigned = DataBitConverter.ToUInt16BigEndian(data, cursor);
            if (unsigned != 0x8000)
            {
                return new EcNo(((short)unsigned) / 10.0, Unit.Decibel);
            }

            return EcNo.InvalidValue;
        }

        private static double? DecodeNullableDouble16BitSigned(Data data, Cursor cursor, ushort invlidValue, double multiplyWitch)
        {
            double? temp = null;
            ushort unsigned = DataBitConverter.ToUInt16BigEndian(data, cursor);
            if (unsigned != invlidValue)
            {
                temp = ((short)unsigned) * multiplyWitch;
            }

            return temp;
        }
    }
}
