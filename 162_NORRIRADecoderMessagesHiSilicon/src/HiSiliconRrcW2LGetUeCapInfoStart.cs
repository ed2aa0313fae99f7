using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	#region HiSiliconRrcW2LGetUeCapInfoStart Class
	[MessageAttribute(MessageIdentity.HiSiliconRrcW2LGetUeCapInfoStart)]
	[ParentMessageAttribute(66842, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("RRC UTRA To LTE Get UE Capability Info Start")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class HiSiliconRrcW2LGetUeCapInfoStart : HiSiliconReportedDataMessage
	{
		#region Private Members
		
		#endregion

		#region Message Identification

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			HiSiliconRrcW2LGetUeCapInfoStart message = (HiSiliconRrcW2LGetUeCapInfoStart)InternalCreateMessage(manager, data, typeof(HiSiliconRrcW2LGetUeCapInfoStart));
			
			return message;
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcW2LGetUeCapInfoStart(identity, data);
		}

		protected HiSiliconRrcW2LGetUeCapInfoStart(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion

		#region Fields
		
		#endregion

		#region Methods

		#region DecodeMessage

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}

		#endregion
		
		#endregion			
	}
	#endregion
}
