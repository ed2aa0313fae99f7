using System;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeCapabilityUpdateRequirement_v770ext
    {
        public byte ue_RadioCapabilityTDDUpdateRequirement_TDD768 { get; internal set; }

        public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            ue_RadioCapabilityTDDUpdateRequirement_TDD768 = (byte)DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
