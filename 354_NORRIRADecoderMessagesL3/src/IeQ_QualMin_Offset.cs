/*
 * Decodes one offset value stored minus one in a 4-bit field.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_QualMin_Offset
    {

        public byte Q_QualMin_Offset { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // A raw 0 to 15 becomes 1 to 16, so 0 is never produced and a raw 0 yields 1.
            Q_QualMin_Offset = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
        }
    }
}
