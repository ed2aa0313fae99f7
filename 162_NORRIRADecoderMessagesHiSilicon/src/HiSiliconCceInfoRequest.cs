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
	/// Only for HiSilicon
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[Message(MessageIdentity.HiSiliconCceInfoRequest)]
	[DisplayName("CCE Info Request")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[ParentMessage(518, typeof(HiSiliconCommandRequestMessage))]
	public class HiSiliconCceInfoRequest : HiSiliconCommandRequestMessage
	{
		private UInt32 m_messageId;
		private StartSwitch16 m_startSwitch;
		#region Constructors
	
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCceInfoRequest));
		}
		
		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconCceInfoRequest(identity, data);
		}
		
		protected HiSiliconCceInfoRequest(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		#endregion
		
		#region Builtin Accessor
		
		public UInt32 MessageId
		{
			get
			{
				return m_messageId;
			}
			internal set
			{
				m_messageId = value;
			}
		}
		
		public StartSwitch16 StartSwitch
		{
			get
			{
				return m_startSwitch;
			}
			internal set
			{
				m_startSwitch = value;
			}
		}
		#endregion
		#region Methods
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			MessageId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			StartSwitch = (StartSwitch16)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			cursor.Move(16);
		}
		
		#endregion
	}
}
