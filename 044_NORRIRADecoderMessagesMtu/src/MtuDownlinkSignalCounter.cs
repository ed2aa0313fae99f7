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
    [DisplayName("MTU Downlink Signal Counter")]
    [ParentMessage(1285, typeof(MtuGsmMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MTU_V2_GSM_DOWNLINK_SIGNAL_COUNTER)]
    public class MtuDownlinkSignalCounter
        : NORRIRA.Decoder.Messages.Mtu.MtuGsmMessage
    {
        private byte _actualDsc;
        private byte _maximumDsc;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuDownlinkSignalCounter)));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MtuDownlinkSignalCounter(identity, data);
        }

        protected MtuDownlinkSignalCounter(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public byte actualDsc
        {
            get
            {
                return _actualDsc;
            }
            internal set
            {
                _actualDsc = value;
            }
        }

        public byte maximumDsc
        {
            get
            {
                return _maximumDsc;
            }
            internal set
            {
                _maximumDsc = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            actualDsc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            maximumDsc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
