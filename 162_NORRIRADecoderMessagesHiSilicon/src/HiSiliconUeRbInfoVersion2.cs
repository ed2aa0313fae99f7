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
	#region HiSiliconUeRbInfoVersion2 Class
	[MessageAttribute(MessageIdentity.HiSiliconUeRbInfoVersion2)]
	[ParentMessageAttribute(4236, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("UE RB Info Version 2")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[SerializableAttribute()]
	public class HiSiliconUeRbInfoVersion2 : HiSiliconReportedDataMessage
	{
		#region Private Members

		#region RbInfo
		private IeRbInfo m_rbInfo;
		#endregion
		
		#endregion

		#region Message Identification

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			HiSiliconUeRbInfoVersion2 message = (HiSiliconUeRbInfoVersion2)InternalCreateMessage(manager, data, typeof(HiSiliconUeRbInfoVersion2));
			
			return message;
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconUeRbInfoVersion2(identity, data);
		}

		protected HiSiliconUeRbInfoVersion2(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion

		#region Fields

		#region RbInfo
		public IeRbInfo RbInfo
		{
			get
			{
				return m_rbInfo;
			}
			internal set
			{
				m_rbInfo = value;
			}
		}
		#endregion
		
		#endregion

		#region Methods

		#region DecodeMessage

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeRbInfo rbInfo = new IeRbInfo(); 
			rbInfo.Decode(frame, cursor, context);
			RbInfo = rbInfo;
		}

		#endregion
		
		#endregion			
	}
	#endregion
}
