namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("E-PDCP Control PDU")]
    [ParentMessage(1032, typeof(TvpMessage))]
    [Message(((MessageIdentity)(42538)))]
    [Serializable()]
    public class TvpLteLasPdcpControlPdu : TvpMessage {
        private IeRawBitData m_optionalpdcpControlPduUl;
        private IeRawBitData m_optionalpdcpControlPduDl;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasPdcpControlPdu));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) {
            return new TvpLteLasPdcpControlPdu(identity, data);
        }
        protected TvpLteLasPdcpControlPdu(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        public IeRawBitData OptionalpdcpControlPduUl {
            get {
                return this.m_optionalpdcpControlPduUl;
            }
            internal set {
                this.m_optionalpdcpControlPduUl = value;
            }
        }
        public IeRawBitData OptionalpdcpControlPduDl {
            get {
                return this.m_optionalpdcpControlPduDl;
            }
            internal set {
                this.m_optionalpdcpControlPduDl = value;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            bool __stop = false;
            while (!__stop) {
                if (((this.OptionalpdcpControlPduUl == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))) {
                    {
                        IeRawBitData item = new IeRawBitData();
                        item.Decode(frame, cursor, context);
                        this.OptionalpdcpControlPduUl = item;
                        continue;
                    }
                }
                if (((this.OptionalpdcpControlPduDl == null) 
                            && NORRIRA.DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))) {
                    IeRawBitData item = new IeRawBitData();
                    item.Decode(frame, cursor, context);
                    this.OptionalpdcpControlPduDl = item;
                    continue;
                }
                __stop = true;
            }
        }
    }
}
