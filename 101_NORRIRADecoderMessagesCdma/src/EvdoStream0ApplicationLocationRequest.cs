using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [ParentMessage(new byte[] { 20, 3 }, typeof(EvdoSignalingMessage))]
	[Message((MessageIdentity)27746)]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
	[DisplayName("Location Request Message")]
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class EvdoStream0ApplicationLocationRequest : EvdoSignalingMessage
	{
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream0ApplicationLocationRequest));
		}


	    protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
		    return new EvdoStream0ApplicationLocationRequest(identity, data);
		}

		protected EvdoStream0ApplicationLocationRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public override Layer3Protocol Protocol
		{
			get { return Layer3Protocol.EvdoStream0; }
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
		}
	
	}
}
