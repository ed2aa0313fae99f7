namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

	[Serializable]
//<hierarchy>
	[ParentMessage(new byte[] { 2, 0x3D }, typeof(QuavilorMessage))]
//</hierarchy>
	[Message(MessageIdentity.QUAVILOR_LTE_L2_DSR_STATUS_INFO)]
	[DisplayName("LTE L2 DSR Status Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorLl2DsrStatusInfoMessage : QuavilorMessage
	{
//<memberdecl>
//</memberdecl>

		protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
//<creator>
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QuavilorLl2DsrStatusInfoMessage ) );
//</creator>
		} // IdentifyMessage()
		
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
//<constructor>
			return new QuavilorLl2DsrStatusInfoMessage( identity, data );
//</constructor>
		} // CreateMessage()

		protected QuavilorLl2DsrStatusInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
		{
//<constructorbody>
//</constructorbody>
		} // QuavilorLl2DsrStatusInfo()

		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
		} // DecodeMessage()

	} // class QuavilorLl2DsrStatusInfoMessage

} // namespace NORRIRA.Decoder.Messages.Quavilor
