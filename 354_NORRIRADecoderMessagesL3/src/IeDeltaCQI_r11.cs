/*
 * Reads a single 4-bit unsigned field at the cursor into DeltaCQI_r11, so the stored value lies
 * between 0 and 15.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDeltaCQI_r11
    {
        public byte DeltaCQI_r11 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DeltaCQI_r11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
        }
    }
}
