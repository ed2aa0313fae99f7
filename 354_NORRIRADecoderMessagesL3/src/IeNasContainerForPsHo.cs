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
    public class IeNasContainerForPsHo
    {
        public byte spare { get; internal set; }
        public byte oldXID { get; internal set; }
        public byte spare2 { get; internal set; }
        public byte TypeOfCipheringAlgorithm { get; internal set; }
        // IOV_UI
        public uint IOV_UIValue { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            oldXID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            spare2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            TypeOfCipheringAlgorithm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IOV_UIValue = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }

}
