namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;

    #region IE GANSSAssistanceData
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSSAssistanceData
    {
        public byte Length { get; internal set; }
        public byte H { get; internal set; }
        public byte G { get; internal set; }
        public byte F { get; internal set; }
        public byte E { get; internal set; }
        public byte D { get; internal set; }
        public byte C { get; internal set; }
        public byte B { get; internal set; }
        public byte A { get; internal set; }
        public byte L { get; internal set; }
        public byte K { get; internal set; }
        public byte J { get; internal set; }
        public byte I { get; internal set; }
        public byte GANSS_ID { get; internal set; }
        public byte T { get; internal set; }
        public byte S { get; internal set; }
        public byte R { get; internal set; }
        public byte Q { get; internal set; }
        public byte P { get; internal set; }
        public byte O { get; internal set; }
        public byte N { get; internal set; }
        public byte M { get; internal set; }
        public byte spare { get; internal set; }
        public byte ExtLen { get; internal set; }
        public IeHexString_8bit address { get; internal set; }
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
                H = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                G = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                F = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                E = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                D = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                C = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                B = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                L = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                K = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                J = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                I = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                GANSS_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                if (GANSS_ID > 8) { context.AddRangeFaultWarning("GANSS_ID", GANSS_ID, "[0 - 8]", cursor.BitPosition - 4, cursor.BitPosition - 1); }
                T = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                S = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                Q = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                P = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                O = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                N = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                M = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                ExtLen = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                IeHexString_8bit IeHexString_8bit1 = new IeHexString_8bit();
                IeHexString_8bit1.Decode(frame, cursor, context, (Byte)(cursor.BitsLeft / 8));
                address = IeHexString_8bit1;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
    #endregion IE GANSSAssistanceData
}
