using System;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_NumberOfNeighbourCells_r6
    {
        public byte MBMS_NumberOfNeighbourCells_r6 { get; internal set; }
    

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MBMS_NumberOfNeighbourCells_r6=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        }
    }
}
