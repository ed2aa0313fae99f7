using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeMBMS_ConnectedModeCountingScope
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_ConnectedModeCountingScope
    {
        public Byte countingForUraPCH { get; internal set; }

        public Byte countingForCellPCH { get; internal set; }

        public Byte countingForCellFACH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.countingForUraPCH = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    
            this.countingForCellPCH = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    
            this.countingForCellFACH = (Byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    } // class IeMBMS_ConnectedModeCountingScope
}
