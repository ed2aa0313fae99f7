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
	#region HiSiliconEmmAuthenticationFail Class
	[MessageAttribute(MessageIdentity.HiSiliconEmmAuthenticationFail)]
	[ParentMessageAttribute(66915, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("EMM Authentication Fail")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class HiSiliconEmmAuthenticationFail : HiSiliconReportedDataMessage
	{
		#region Private Members
		
		#endregion

		#region Message Identification

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			HiSiliconEmmAuthenticationFail message = (HiSiliconEmmAuthenticationFail)InternalCreateMessage(manager, data, typeof(HiSiliconEmmAuthenticationFail));
			
			return message;
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEmmAuthenticationFail(identity, data);
		}

		protected HiSiliconEmmAuthenticationFail(MessageIdentity identity, Frame data) : base(identity, data)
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
