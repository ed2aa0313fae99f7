using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.MessageAttribute(0x0000ff41)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[MessageIdentification.ParentMessageAttribute(0x00000d8b, typeof(HiSiliconCommandRequestMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[DisplayName("RRC PTL Timer Request")]
	public class HiSiliconRrcPtlTimerRequest : HiSiliconCommandRequestMessage
	{
		
		/// <summary>
		/// The switch update status
		/// </summary>
		private StartSwitch32 startSwitch;
		
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcPtlTimerRequest));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcPtlTimerRequest(identity, data);
		}
		
		protected HiSiliconRrcPtlTimerRequest(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// The switch update status
		/// </summary>
		public StartSwitch32 StartSwitch
		{
			get
			{
				return this.startSwitch;
			}
			internal set
			{
				this.startSwitch = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			ulong total = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			this.StartSwitch = (StartSwitch32)total;
			cursor.Move(32);
		}
	}
}
