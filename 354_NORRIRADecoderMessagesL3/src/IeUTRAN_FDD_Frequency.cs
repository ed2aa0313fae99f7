using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRAN_FDD_Frequency
    {
        /// <summary>
        /// the bit string that indicates presence/absence of optional fields
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {get; internal set;}

        
        public IeUARFCN uarfcn
        {get; internal set;}

        
        public byte priority
        {get; internal set;}

        
        public byte threshXhigh
        {get; internal set;}

        
        public byte threshXlow
        {get; internal set;}

        /// <summary>
        /// if bit 0 in flag equals 1, this member is valid.
        /// </summary>
        public sbyte? OptionalqQualMinFDD
        {get; internal set;}

        /// <summary>
        /// if bit 1 in flag equals 1, this member is valid.
        /// </summary>
        public sbyte? OptionalqRxLevMinFDD
        {get; internal set;}

        /// <summary>
        /// Decodes the IeUTRAN-FDD-Frequency object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            IeUARFCN uarfcn = new IeUARFCN();
            uarfcn.Decode(frame, cursor, context);
            this.uarfcn = uarfcn;

            this.priority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            

            this.threshXhigh = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            

            this.threshXlow = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalqQualMinFDD = (sbyte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) - (24));
                

            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.OptionalqRxLevMinFDD = (sbyte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) - (60));
                

            }


        }
        
    }
}
