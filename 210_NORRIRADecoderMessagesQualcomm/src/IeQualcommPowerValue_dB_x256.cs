/*
 * Decodes one signed 16-bit little-endian value from the frame at the cursor into dB_x256, keeping
 * it exactly as read with no scaling applied.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #pragma warning disable 1591
    #pragma warning disable 649

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommPowerValue_dB_x256
    {
        public short dB_x256
        {get;internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // For example, the bytes 00 FF give -256.
            dB_x256 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        }
    }
}
