/*
 * Packs and unpacks four settings kept in the low six bits of one byte: a three-bit
 * correlation-tap count in bits 0 to 2, then one bit each for measurement mode, priority mode and
 * time offset mode. Each getter wraps the byte in a BitVector32 and reads its section. Each setter
 * writes one section and returns the whole byte with the other bits unchanged, so setters can be
 * chained on one byte.
 */
using System;
using System.Collections.Specialized;

namespace NORRIRA.Equipment.PCTEL.Application.EX
{
    internal static class CorrelationTaps
    {
        private static readonly BitVector32.Section CorrelationTapsSec;
        private static readonly BitVector32.Section MeasurementModeSec;
        private static readonly BitVector32.Section PriorityModeSec;
        private static readonly BitVector32.Section TimeOffsetModeSec;
        /// <summary>
        /// Each section is chained after the one before it, so the sections lie in declaration
        /// order and reordering these lines moves the bits. For 0x2B (binary 00101011) the taps
        /// read 3, measurement mode 1, priority mode 0 and time offset mode 1.
        /// </summary>
        static CorrelationTaps()
        {
            CorrelationTapsSec = BitVector32.CreateSection(7);
            MeasurementModeSec = BitVector32.CreateSection(1, CorrelationTapsSec);
            PriorityModeSec = BitVector32.CreateSection(1, MeasurementModeSec);
            TimeOffsetModeSec = BitVector32.CreateSection(1, PriorityModeSec);
        }

        internal static byte GetCorrelationTaps(byte value)
        {
            BitVector32 bt = new BitVector32(value);
            return (byte) bt[CorrelationTapsSec];
        }
        
        internal static byte SetCorrelationTaps(byte correlationTaps, byte value)
        {
            BitVector32 bt = new BitVector32(value) { [CorrelationTapsSec] = correlationTaps };
            return (byte)bt.Data;
        }

        internal static Services.Scan.Enums.MeasurementMode GetMeasurementMode(byte value)
        {
            BitVector32 bt = new BitVector32(value);
            // Both measurement-mode getters read this same bit; only the enum the result is cast
            // to differs.
            return (Services.Scan.Enums.MeasurementMode) bt[MeasurementModeSec];
        }


        internal static Services.Scan.Enums.TdScdma.MeasurementMode GetTdscdmaMeasurementMode(byte value){
            BitVector32 bt = new BitVector32(value);
            return (Services.Scan.Enums.TdScdma.MeasurementMode)bt[MeasurementModeSec];
        }

        internal static byte SetMeasurmentMode(Services.Scan.Enums.MeasurementMode measurementMode, byte value)
        {
            BitVector32 bt = new BitVector32(value) { [MeasurementModeSec] = (int)measurementMode };
            return (byte)bt.Data;
        }

        internal static byte SetTdscdmaMeasurementMode(Services.Scan.Enums.TdScdma.MeasurementMode measurementMode, byte value)
        {
            BitVector32 bt = new BitVector32(value) { [MeasurementModeSec] = (int)measurementMode };
            return (byte)bt.Data;
        }

        internal static PriorityMode GetPriorityMode(byte value)
        {
            BitVector32 bt = new BitVector32(value);
            return (PriorityMode) bt[PriorityModeSec];
        }

        internal static byte SetPriorityMode(PriorityMode priorityMode, byte value)
        {
            BitVector32 bt = new BitVector32(value) { [PriorityModeSec] = (int)priorityMode };
            return (byte)bt.Data;
        }
        
        internal static bool HasTimeOffsetMode(byte value)
        {
            BitVector32 bt = new BitVector32(value);
            // Any non-zero section value reads as true.
            return Convert.ToBoolean(bt[TimeOffsetModeSec]);
        }

        internal static byte SetTimeOffsetMode(bool timeOffsetMode, byte value)
        {
            // True writes 1 and false writes 0 into bit 5.
            BitVector32 bt = new BitVector32(value) { [TimeOffsetModeSec] = Convert.ToInt16(timeOffsetMode) };
            return (byte)bt.Data;
        }

    }
}
