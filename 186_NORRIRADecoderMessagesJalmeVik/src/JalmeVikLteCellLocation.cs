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
	/// <summary>Translated message 61703 from JalmeVikMessages</summary>
	[Framework.MessageIdentification.MessageAttribute(MessageIdentity.JALMEVIK_LTE_CELL_LOCATION)]
	[ParentMessage(58375, typeof(JalmeVikMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("LTE Cell Location Change Report")]
	public partial class JalmeVikLteCellLocation : JalmeVikMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikLteCellLocation));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikLteCellLocation(identity, data);
		}

		/// <summary>Mobile Country Code</summary>
		public int LteGalsaren { get; internal set; }

		/// <summary>Mobile Network Code</summary>
		public int LteMnc { get; internal set; }

		/// <summary>Tracking Area Code</summary>
		public int LteTac { get; internal set; }

		/// <summary>Cell Identity</summary>
		public int LteCi { get; internal set; }

		protected JalmeVikLteCellLocation(MessageIdentity identity, Frame data) : base(identity, data) {}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Base-class call, decode the parent message of this message
			base.DecodeMessage(frame, cursor, context);
			
			LteGalsaren = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			LteMnc = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			LteTac = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			LteCi = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
		}
	}
}
