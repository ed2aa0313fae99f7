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
	/// 64551 - 0xFC27 - GPRS Line Chart TTF Confirmation
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[Message(MessageIdentity.HiSiliconGuGprsLineChartTtfConfirmation)]
	[DisplayName("GPRS Line Chart TTF Confirmation")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[ParentMessage(22340999, typeof(HiSiliconCommandResponseMessage))]
	public class HiSiliconGuGprsLineChartTtfConfirmation : HiSiliconCommandResponseMessage
	{
		#region Constructors
	
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGprsLineChartTtfConfirmation));
		}
		
		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuGprsLineChartTtfConfirmation(identity, data);
		}
		
		protected HiSiliconGuGprsLineChartTtfConfirmation(MessageIdentity identity, Frame data) : 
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
