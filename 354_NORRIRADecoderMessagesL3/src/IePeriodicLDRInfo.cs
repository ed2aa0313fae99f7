namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;

    #region IE PeriodicLDRInfo
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePeriodicLDRInfo
    {
        public byte Length { get; internal set; }
        public byte T1 { get; internal set; }
        public byte L1 { get; internal set; }
        public System.UInt32 reportingAmount { get; internal set; }
        public byte T2 { get; internal set; }
        public byte L2 { get; internal set; }
        public System.UInt32 reportingInterval { get; internal set; }
        /// <summary>
        /// Decode this message
        /// </summary>
        /// <param name="frame">The frame containing the PDU</param>
        /// <param name="cursor">Current bit position</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Octet Length
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit(Length * 8);
            try
            {
                // Octet T_1: Timing timer T1
                T1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Octet L_1: Number of fixes measurements to be carried out during T1 and reported back to the UE request number
                L1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Octet 4..7: Maximum Number of LocationEstimates : This field contains the total of location updates to be sent to the UE during T1 and T2.
                reportingAmount = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor , 32);
                // Octet T_2: Timing timer T2 
                T2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Octet L_2: Number of fixes measurements to be carried out during T2 and reported back to the UE request number
                L2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // Octet 8..11: Interval_Time
                reportingInterval = (uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    #endregion IE PeriodicLDRInfo
}
