using System;
using System.Text ;
using System.Xml.Serialization ;
using System.Xml.Schema ;
using System.ComponentModel ;
using DataModel = NORRIRA.DataModel;
using IdentityRepository = NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    [MessageIdentification.MessageAttribute(IdentityRepository.MessageIdentity.TvpLLCEventRpt)]
    [MessageIdentification.ParentMessageAttribute(IdentityRepository.MessageIdentity.TvpLLCMsg, typeof(TvpMessage))]
    [DisplayName("LLC Event Rpt")]
    public class TvpLlcEventRpt : TvpMessage
    {
        private byte iei;
        private byte length;
        private byte nsapi;
        private byte eventValue;
        protected new static DataModel.Message IdentifyMessage(MessageIdentification.HierarchyManager manager, DataModel. Cursor cursor, DataModel.Frame data, MessageIdentification.MessageIdentificationContext context)
        {
            return MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLlcEventRpt));
        }
        protected new static DataModel.Message CreateMessage(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new TvpLlcEventRpt(identity, data);
        }
        protected TvpLlcEventRpt(IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }
        public byte Iei
        {
            get
            {
                return this.iei;
            }
            internal set
            {
                this.iei = value;
            }
        }
        public byte Length
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }
        public byte NSAPI
        {
            get
            {
                return this.nsapi;
            }
            internal set
            {
                this.nsapi = value;
            }
        }
        public byte Event
        {
            get
            {
                return this.eventValue;
            }
            internal set
            {
                this.eventValue = value;
            }
        }
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Iei = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Length = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.NSAPI = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Event = DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
