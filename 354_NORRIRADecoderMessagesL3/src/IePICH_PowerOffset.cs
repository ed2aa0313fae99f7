using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IePICH_PowerOffset
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePICH_PowerOffset
    {
        public SByte PICH_PowerOffset { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PICH_PowerOffset = (SByte) ((Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 10);
        }
    } // class IePICH_PowerOffset
}
