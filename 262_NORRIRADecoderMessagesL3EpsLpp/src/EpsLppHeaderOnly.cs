namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	#region GeneratedCodeAttribute
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	#endregion
	[Serializable]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16382)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(255, typeof(EpsLppMessage))]
	[System.ComponentModel.DisplayName("LPP Header Only")]
	public class EpsLppHeaderOnly : EpsLppMessage
	{
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(EpsLppHeaderOnly));
		}
		protected static new Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EpsLppHeaderOnly(identity, data);
		}
		protected EpsLppHeaderOnly(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		protected override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
