/*
 * Reads one 7-bit unsigned field at the cursor into HS_SCCH_Codes; a byte property is wide enough
 * for its whole 0 to 127 range.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    /// <summary>
    /// Range from 0 to 127.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHS_SCCH_Codes
    {
        public byte HS_SCCH_Codes { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            HS_SCCH_Codes = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
        }
    }
}
