using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("MTU Improved Idle Mode")]
    [ParentMessage(1281, typeof(MtuGsmMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MTU_V2_GSM_IDLE_MODE)]
    public class MtuImprovedIdleMode
        : NORRIRA.Decoder.Messages.Mtu.MtuGsmMessage
    {
        private byte _meanRxLevel;
        private UInt16 _meanBerPercent_x100;
        private byte _rxQual;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuImprovedIdleMode)));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MtuImprovedIdleMode(identity, data);
        }

        protected MtuImprovedIdleMode(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte meanRxLevel
        {
            get
            {
                return _meanRxLevel;
            }
            internal set
            {
                _meanRxLevel = value;
            }
        }

        public UInt16 meanBerPercent_x100
        {
            get
            {
                return _meanBerPercent_x100;
            }
            internal set
            {
                _meanBerPercent_x100 = value;
            }
        }

        public byte rxQual
        {
            get
            {
                return _rxQual;
            }
            internal set
            {
                _rxQual = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            meanRxLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            meanBerPercent_x100 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            rxQual = 0;
        }
    }
}
