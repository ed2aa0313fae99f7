/*
 * Decodes the second agent-channel response variant. It uses the same content element type and the
 * same decode steps as version 1, and differs only in its attributes. The identify and create
 * hooks produce an instance from a frame, and DecodeMessage fills Content from the shared cursor
 * once the base has read its part.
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
	[Message(MessageIdentity.HiSiliconAgentChannelVersion2)]
	[DisplayName("Agent Channel Version 2")]
	[ParentMessage(1342177296, typeof(HiSiliconCommandResponseMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconAgentChannelVersion2 : HiSiliconCommandResponseMessage 
	{
		private IeHiSiliconAgentChannelContent _content;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconAgentChannelVersion2));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconAgentChannelVersion2(identity, data);
		}

		protected HiSiliconAgentChannelVersion2(MessageIdentity identity, Frame data)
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
		/// Reading the content element has to follow the base call, since both read from the same
		/// cursor. Assigning through the property only after Decode completes means a failed decode
		/// never leaves a partly read element in Content.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeHiSiliconAgentChannelContent agentChannelContent = new IeHiSiliconAgentChannelContent();
			agentChannelContent.Decode(frame, cursor, context);		
			this.Content = agentChannelContent;
		}
	}
}
