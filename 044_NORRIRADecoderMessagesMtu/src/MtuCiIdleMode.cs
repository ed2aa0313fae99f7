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
    [DisplayName("MTU C/I Idle Mode")]
    [ParentMessage(1282, typeof(MtuGsmMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MTU_V2_GSM_IRAT_CI_ON_IDLE_MODE)]
    public class MtuCiIdleMode
        : NORRIRA.Decoder.Messages.Mtu.MtuGsmMessage
    {
        private byte _ci;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuCiIdleMode)));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MtuCiIdleMode(identity, data);
        }

        protected MtuCiIdleMode(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte ci
        {
            get
            {
                return _ci;
            }
            internal set
            {
                _ci = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ci = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
