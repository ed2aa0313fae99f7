using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessageAttribute(RepositoryConstants.TvpPosGpsProcessState)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Gps Process State")]
    [ParentMessageAttribute(4001, typeof(TvpMessage))]
    [MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
    public class TvpPosGpsProcessState : TvpMessage
    {
        byte stateValue;
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsProcessState));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPosGpsProcessState(identity, data);
        }
        protected TvpPosGpsProcessState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public byte state
        {
            get
            {
                return this.stateValue;
            }
            internal set
            {
                this.stateValue = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.state = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
