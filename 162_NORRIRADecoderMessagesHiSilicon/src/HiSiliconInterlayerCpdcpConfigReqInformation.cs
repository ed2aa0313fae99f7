using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)(65064))]
	[MessagePathAttribute(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[ParentMessageAttribute(5293, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("Interlayer TDS CPDCP Configuration Request Information")]
	public class HiSiliconInterlayerCpdcpConfigReqInformation : HiSiliconReportedDataMessage
	{
		#region Members 
		private IeT_CPDCP_CONFIG_REQ innercpdcpConfigReq;
		#endregion
		#region Message Identification
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerCpdcpConfigReqInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconInterlayerCpdcpConfigReqInformation(identity, data);
		}

		protected HiSiliconInterlayerCpdcpConfigReqInformation(MessageIdentity identity, Frame data) : base (identity, data) { }

		#endregion

		#region Decoding
		[ExportEditable(true)]
		public IeT_CPDCP_CONFIG_REQ cpdcpConfigReq 
		{
			get
			{
				return innercpdcpConfigReq;
			}

			internal set
			{
				innercpdcpConfigReq = value;
			}
		}

		#endregion

		#region Decoding

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeT_CPDCP_CONFIG_REQ tempIeT_CPDCP_CONFIG_REQ = new IeT_CPDCP_CONFIG_REQ();

			tempIeT_CPDCP_CONFIG_REQ.Decode(frame, cursor, context);
	
			cpdcpConfigReq = tempIeT_CPDCP_CONFIG_REQ;
		}
		#endregion
	}
}
