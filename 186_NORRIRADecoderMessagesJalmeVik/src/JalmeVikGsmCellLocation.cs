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
	/// <summary>Translated message 61701 from ArGSMCellLocationChangeReport</summary>
	[Framework.MessageIdentification.MessageAttribute(MessageIdentity.JALMEVIK_GSM_CELL_LOCATION)]
	[ParentMessage(58373, typeof(JalmeVikMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("GSM Cell Location Change Report")]
	public class JalmeVikGsmCellLocation : JalmeVikMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikGsmCellLocation));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikGsmCellLocation(identity, data);
		}
		protected JalmeVikGsmCellLocation(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		public int GsmGalsaren { get; internal set; }

		public int GsmMnc { get; internal set; }

		public int GsmLac { get; internal set; }

		public int GsmCi { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Base-class call, decode the parent message of this message
			base.DecodeMessage(frame, cursor, context);
			
			GsmGalsaren = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			GsmMnc = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			GsmLac = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			GsmCi = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
