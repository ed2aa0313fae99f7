using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 14, 83 }, typeof(EvdoSignalingMessage))]
    [Message((MessageIdentity)27706)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Route Update")]
    [DisplayName("Attribute Update Accept Message")]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EvdoRouteUpdateProtocolAttributeUpdateAccept : EvdoSignalingMessage
    {
        private byte transactionID;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoRouteUpdateProtocolAttributeUpdateAccept));
        }


	    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
		    return new EvdoRouteUpdateProtocolAttributeUpdateAccept(identity, data);
		}

		protected EvdoRouteUpdateProtocolAttributeUpdateAccept(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public byte TransactionID
		{
			get { return this.transactionID; }
			internal set { this.transactionID = value; }
		}
		
		public override Layer3Protocol Protocol
		{
			get { return Layer3Protocol.EvdoRouteUpdate; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	
	}
}
