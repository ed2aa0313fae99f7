using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [Message((MessageIdentity)0XA600)]
    [DisplayName("LTE LAS L1 BCH Data")]
    [ParentMessage(1324, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class TvpLteLasL1BchData : TvpMessage
    {
        private IeMibDataBlock optionalMibData;
        static protected new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasL1BchData));
        }
        static protected new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasL1BchData(identity, data);
        }
        protected TvpLteLasL1BchData(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IeMibDataBlock OptionalmibData
        {
            get
            {
                return optionalMibData;
            }
            internal set
            {
                optionalMibData = value;
            }
        }
        override protected internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                if (!NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x00))
                {
                    IeMibDataBlock _LocalVariable = new IeMibDataBlock();
                    _LocalVariable.Decode(frame, cursor, context);
                    OptionalmibData = _LocalVariable;
                }
            }
        }
    }
}
