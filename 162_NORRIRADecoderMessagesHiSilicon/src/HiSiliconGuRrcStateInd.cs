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
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [Message(MessageIdentity.HiSiliconGuRrcStateInd)]
    [ParentMessage(22327326, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC State Data")]
    public class HiSiliconGuRrcStateInd : HiSiliconReportedDataMessage
    {
        private RrcStateInd rrcState;
        private byte readyForCommEdch;
        private byte hsdSchDrxCellFachStatus;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuRrcStateInd));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuRrcStateInd(identity, data);
        }

        protected HiSiliconGuRrcStateInd(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public RrcStateInd RrcState
        {
            get
            {
                return rrcState;
            }
            internal set
            {
                rrcState = value;
            }
        }

        public byte ReadyForCommEdch
        {
            get
            {
                return readyForCommEdch;
            }
            internal set
            {
                readyForCommEdch = value;
            }
        }

        public byte HsdSchDrxCellFachStatus
        {
            get
            {
                return hsdSchDrxCellFachStatus;
            }
            internal set
            {
                hsdSchDrxCellFachStatus = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            RrcState = (RrcStateInd)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            ReadyForCommEdch = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            HsdSchDrxCellFachStatus = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            cursor.Move(8);
        }
    }
}
