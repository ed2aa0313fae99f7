using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region EVDO V2 Present Implementations
    /// <summary>
    /// Message Name: Fixed Mode Xoff Message
    /// Message ID: 0x6C09
    /// Message Path: Layer 3 Messages;CDMA;1xEV-DO;Forward Traffic Channel MAC
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Fixed Mode Xoff Message")]
    [Serializable]
    [Message(MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeXoff)]
    [ParentMessage(new byte[] { 3, 1 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Forward Traffic Channel MAC")]
    public class EvdoForwardTrafficChannelMacProtocolFixedModeXoff : EvdoSignalingMessage
    {
    		protected static Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoForwardTrafficChannelMacProtocolFixedModeXoff));
		}

		protected static Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EvdoForwardTrafficChannelMacProtocolFixedModeXoff(identity, data);
		}
        
        
    		protected EvdoForwardTrafficChannelMacProtocolFixedModeXoff(
			MessageIdentity identity,
			Frame data) : base(identity, data)
		{
		}
	    
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoForwardTrafficChannelMac;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
    }
    #endregion
}
