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
	/// <summary>
	/// Internal message telling the status of the U(CS) and UP(PS) states
	/// </summary>
	[MessageIdentification.MessageAttribute(0x0000fd07)]
	[MessageIdentification.MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
	[MessageIdentification.ParentMessageAttribute(0x0154c011, typeof(HiSiliconCommandResponseMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[DisplayName("MM State Response")]
	public class HiSiliconGuMmStateCnf : HiSiliconCommandResponseMessage
	{
		
		/// <summary>
		/// The error code returned by the IC
		/// </summary>
		private ErrorCode errorCode;
		
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuMmStateCnf));
		}
		
		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuMmStateCnf(identity, data);
		}
		
		protected HiSiliconGuMmStateCnf(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		/// <summary>
		/// The error code returned by the IC
		/// </summary>
		public ErrorCode ErrorCode
		{
			get
			{
				return this.errorCode;
			}
			internal set
			{
				this.errorCode = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.ErrorCode = (ErrorCode)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
		}
	}
}
