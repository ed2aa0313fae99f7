using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Message(MessageIdentity.HiSiliconR1WbCqiInformation)]
    [ParentMessage(810680326, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("R1 WB CQI Information")]
    public class R1WbCqiInformation : HiSiliconReportedDataMessage
    {
        private byte rank1WidebandCqi;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(R1WbCqiInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new R1WbCqiInformation(identity, data);
        }

        protected R1WbCqiInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public byte Rank1WidebandCqi
        {
            get
            {
                return rank1WidebandCqi;
            }
            internal set
            {
                rank1WidebandCqi = value;
            }
        }

        public ushort Sfn
        {
            get;
            internal set;
        }

        public ushort SubFn
        {
            get;
            internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.Move(24);

            Rank1WidebandCqi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (Sfn > 1023)
            {
                context.AddRangeFaultWarning("", Sfn, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (SubFn > 9)
            {
                context.AddRangeFaultWarning("", SubFn, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

        }
    }
}
