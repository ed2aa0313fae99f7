 using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_AM_RLC_Mode
    {
        public byte inSequenceDelivery { get; internal set; }
        public ReceivingWindowSize receivingWindowSize { get; internal set; }
        public IeDL_RLC_StatusInfo dl_RLC_StatusInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.inSequenceDelivery = (byte)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 1);
            int receivingWindowSize__itemint32 = (int)DataBitConverter.ToUInt32BigEndian((byte[])frame.Data, cursor, 4);
            this.receivingWindowSize = (ReceivingWindowSize)receivingWindowSize__itemint32;
            IeDL_RLC_StatusInfo dl_RLC_StatusInfo__tmp__ = new IeDL_RLC_StatusInfo();
            dl_RLC_StatusInfo__tmp__.Decode(frame, cursor, context);
            this.dl_RLC_StatusInfo = dl_RLC_StatusInfo__tmp__;
        }
    }
}
