/*
 * Reads one 6-bit unsigned field and stores it unchanged, so values range from 0 to 63 with no
 * offset or scaling.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_Hyst_S_Fine 
    {
        public byte Q_Hyst_S_Fine { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Q_Hyst_S_Fine = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
}
