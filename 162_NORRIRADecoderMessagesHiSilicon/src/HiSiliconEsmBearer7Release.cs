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
	/// 64119 - 0xFA77 - Send LTE NAS 7 EBI Release
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[Message(MessageIdentity.HiSiliconEsmBearer7Release)]
	[DisplayName("ESM Bearer 7 Release")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[ParentMessage(66935, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconEsmBearer7Release : HiSiliconReportedDataMessage
	{
		#region Constructors
	
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEsmBearer7Release));
		}
		
		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEsmBearer7Release(identity, data);
		}
		
		protected HiSiliconEsmBearer7Release(MessageIdentity identity, Frame data) : 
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
