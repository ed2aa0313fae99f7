namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Security.Cryptography;
	
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	/// <summary>
	/// 64195 - 0xFAC3 - SendLayer2PdcpHoUlStopTime
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[Message(MessageIdentity.HiSiliconL2HoPdcpUlStopTime)]
	[DisplayName("L2 HO PDCP UL Stop Time")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[ParentMessage(67011, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconL2HoPdcpUlStopTime : HiSiliconReportedDataMessage
	{
		#region Constructors
	
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconL2HoPdcpUlStopTime));
		}
		
		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconL2HoPdcpUlStopTime(identity, data);
		}
		
		protected HiSiliconL2HoPdcpUlStopTime(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		#endregion
		
		#region Methods
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion
	}
}
