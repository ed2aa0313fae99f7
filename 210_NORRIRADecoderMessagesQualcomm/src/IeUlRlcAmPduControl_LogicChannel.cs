using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlRlcAmPduControl_LogicChannel
    {
        public byte LogDataUlRlc_Id { get; internal set; }
        public byte PduSize { get; internal set; }
        public IeL2_ControlPduData PduData { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            LogDataUlRlc_Id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            PduSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeL2_ControlPduData pduDataLocal = new IeL2_ControlPduData();
            pduDataLocal.Decode(frame, cursor, context);
            PduData = pduDataLocal;

        }
    }
}
