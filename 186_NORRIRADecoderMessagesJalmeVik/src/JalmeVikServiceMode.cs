using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.JalmeVik
{
	/// <summary>Translated message 61696 from ArServiceModeChangeReport</summary>
	[Framework.MessageIdentification.MessageAttribute(MessageIdentity.JALMEVIK_SERVICE_MODE)]
	[ParentMessage(58368, typeof(JalmeVikMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Service Mode Change Report")]
	public class JalmeVikServiceMode : JalmeVikMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikServiceMode));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikServiceMode(identity, data);
		}
		protected JalmeVikServiceMode(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		/// <summary>The updated service mode</summary>
		public EJalmeVikServiceMode ServiceMode { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Base-class call, decode the parent message of this message
			base.DecodeMessage(frame, cursor, context);
			
			int serviceModeEnum = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			ServiceMode = (EJalmeVikServiceMode)serviceModeEnum;
		}
	}
}
