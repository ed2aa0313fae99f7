namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System;

    #region IE GSN_Address
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGSN_Address
    {
        public byte Length { get; internal set; }
        public byte addressType { get; internal set; }
        public byte addressLength { get; internal set; }
        public IeIPV4Address Optionalipv4Address { get; internal set; }
        public IeIPV6Address Optionalipv6Address { get; internal set; }
        /// <summary>
        /// Not TS24.080
        /// </summary>
        public TagIPVADDRESS OptionalIPVADDRESS { get; internal set; }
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
            addressType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            addressLength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (addressLength == 4)
            {
                IeIPV4Address IeIPV4Address1 = new IeIPV4Address();
                IeIPV4Address1.Decode(frame, cursor, context);
                Optionalipv4Address = IeIPV4Address1;
                return;
            }
            if (addressLength == 16)
            {
                IeIPV6Address IeIPV6Address1 = new IeIPV6Address();
                IeIPV6Address1.Decode(frame, cursor, context);
                Optionalipv6Address = IeIPV6Address1;
                return;
            }
            TagIPVADDRESS tempTagIPVADDRESS = new TagIPVADDRESS();
            tempTagIPVADDRESS.Decode(frame, cursor, context, addressLength);
            OptionalIPVADDRESS = tempTagIPVADDRESS;
        }
        #region Sub-IE : IPVADDRESS
        /// <summary>
        /// Not TS24.080
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIPVADDRESS
        {
            public IeHexString_8bit Optionaladdress { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte addressLength)
            {
                cursor.PushBitLimit(addressLength * 8);
                try
                {
                    if (cursor.BitsLeft > 0)
                    {
                        IeHexString_8bit IeHexString_8bit1 = new IeHexString_8bit();
                        IeHexString_8bit1.Decode(frame, cursor, context, (Byte)(cursor.BitsLeft / 8));
                        Optionaladdress = IeHexString_8bit1;
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
        #endregion Sub-IE : IPVADDRESS
    }
    #endregion IE GSN_Address
}
