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
	/// <summary>Translated message 61699 from ArCDMACellLocationChangeReport</summary>
	[Framework.MessageIdentification.MessageAttribute(MessageIdentity.JALMEVIK_CDMA_CELL_LOCATION)]
	[ParentMessage(58371, typeof(JalmeVikMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("CDMA Cell Location Change Report")]
	public class JalmeVikCdmaCellLocation : JalmeVikMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(JalmeVikCdmaCellLocation));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new JalmeVikCdmaCellLocation(identity, data);
		}
		protected JalmeVikCdmaCellLocation(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		/// <summary>Mobile Country Code</summary>
		public int CdmaGalsaren { get; internal set; }

		/// <summary>Mobile Network Code</summary>
		public int CdmaMnc { get; internal set; }

		public int CdmaBaseStationId { get; internal set; }

		public int CdmaNetworkId { get; internal set; }

		public int CdmaSystemId { get; internal set; }

		public int CdmaBaseStationLatitude { get; internal set; }

		public int CdmaBaseStationLongitude { get; internal set; }

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Base-class call, decode the parent message of this message
			base.DecodeMessage(frame, cursor, context);
			
			CdmaGalsaren = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			CdmaMnc = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			CdmaBaseStationId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			CdmaNetworkId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			CdmaSystemId = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			CdmaBaseStationLatitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
			CdmaBaseStationLongitude = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			
		}
	}
}
