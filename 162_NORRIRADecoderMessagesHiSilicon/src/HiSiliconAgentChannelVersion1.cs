/*
 * Decodes one agent-channel response message. IdentifyMessage hands this type to
 * DecodedMessage.InternalCreateMessage, CreateMessage builds the instance through the protected
 * constructor, and DecodeMessage then decodes a single content element from the frame into
 * Content.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[Message(MessageIdentity.HiSiliconAgentChannelVersion1)]
	[DisplayName("Agent Channel Version 1")]
	[ParentMessage(16, typeof(HiSiliconCommandResponseMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconAgentChannelVersion1 : HiSiliconCommandResponseMessage 
	{
		/// <summary>
		/// Holds the decoded content element; it stays unset until DecodeMessage assigns it.
		/// </summary>
		private IeHiSiliconAgentChannelContent _content;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentChannelVersion1));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconAgentChannelVersion1(identity, data);
		}

		protected HiSiliconAgentChannelVersion1(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public IeHiSiliconAgentChannelContent Content
		{
			get
			{
				return _content;
			}
			internal set
			{
				_content = value;
			}
		}
		/// <summary>
		/// The base call runs first because the base and the content element share one cursor, so
		/// whatever the base reads must come before the content. Content is assigned only after
		/// Decode returns, so a Decode that throws leaves Content unchanged.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeHiSiliconAgentChannelContent agentChannelContent = new IeHiSiliconAgentChannelContent();
			agentChannelContent.Decode(frame, cursor, context);		
			Content = agentChannelContent;
		}
	}
}
