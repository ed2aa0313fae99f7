using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeRlpFramesEx
    {
        private ReadOnlyCollection<byte> m_payloadArray;
        public byte Reserved1 { get; internal set; }
        public byte MUX_PDU { get; internal set; }
        public byte PHY_CHAN { get; internal set; }
        public IeRlpFramesExManual manual { get; internal set; }
        public UInt16 FRAME_LEN { get; internal set; }
        public byte HEAD { get; internal set; }
        public byte TAIL { get; internal set; }
        public ReadOnlyCollection<byte> PayloadArray
        {
            get
            {
                if (m_payloadArray == null)
                {
                    m_payloadArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_payloadArray;
            }
            internal set
            {
                m_payloadArray = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Reserved1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (Reserved1 > 0)
            {
                context.AddRangeFaultWarning(@"Unknown Reserved1 value : ", Reserved1, "Belongs to: ", cursor.BitPosition - 1, cursor.BitPosition - 1);
            }

            MUX_PDU = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (MUX_PDU > 3)
            {
                context.AddRangeFaultWarning("Unknown MUX_PDU value : ", MUX_PDU, "Belongs to: ", cursor.BitPosition - 3, cursor.BitPosition - 1);
            }

            PHY_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (PHY_CHAN > 12)
            {
                context.AddRangeFaultWarning("Unexpected PHY_CHAN value : ", PHY_CHAN, "Belongs to: ", cursor.BitPosition - 4, cursor.BitPosition - 1);
            }

            IeRlpFramesExManual ieRlpFramesExManual = new IeRlpFramesExManual();
            ieRlpFramesExManual.Decode(frame, cursor, context);
            manual = ieRlpFramesExManual;

            FRAME_LEN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            HEAD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            TAIL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            
            //maximum payload length is 68
            List<byte> payLoadList = new List<byte>(TAIL + HEAD < 68 ? TAIL + HEAD : 68);
            for (int i = 0; i < 68 && i < TAIL + HEAD; i++)
            {
                payLoadList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            PayloadArray = new ReadOnlyCollection<byte>(payLoadList);
        }
    }
}
