using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(38151)]
    [DisplayName("AMR LQE")]
    [ParentMessageAttribute(new Byte[]{1,2,2},typeof(NokiaV3Message))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaAmrLqe : NokiaV3Message
    {
        private Ieq10EncodingU16bit _AMR_LQE;
        private UInt32 _FER;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaAmrLqe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaAmrLqe(identity, data);
        }

        protected NokiaAmrLqe(MessageIdentity identity, Frame data) : base(identity, data){}

        public Ieq10EncodingU16bit AMR_LQE { get { return _AMR_LQE;} internal set { _AMR_LQE=value;}}
        public UInt32 FER { get { return _FER;} internal set { _FER=value;}}

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Ieq10EncodingU16bit aMR_LQE = new Ieq10EncodingU16bit();
            aMR_LQE.Decode(frame, cursor, context);
            AMR_LQE = aMR_LQE;
            FER = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
