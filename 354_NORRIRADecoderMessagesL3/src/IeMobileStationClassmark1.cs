using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMobileStationClassmark1
    {
        public byte Spare { get; internal set; }
        public byte RevisionLevel { get; internal set; }
        public byte ES_Ind { get; internal set; }
        public byte A5_1 { get; internal set; }
        public byte RfPowerCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RevisionLevel = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            ES_Ind = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            A5_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            RfPowerCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

}
