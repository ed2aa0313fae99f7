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
	/// 65331 - 0xFF33 - UeCampCellInfoReq
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[Message(MessageIdentity.HiSiliconUeCampCellInfoRequest)]
	[DisplayName("UE Camp Cell Info Request")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[ParentMessage(3459, typeof(HiSiliconCommandRequestMessage))]
	public partial class HiSiliconUeCampCellInfoRequest : HiSiliconCommandRequestMessage
	{
		private StartSwitch32 m_startSwitch;
		#region Constructors
	
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeCampCellInfoRequest));
		}
		
		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new HiSiliconUeCampCellInfoRequest(identity, data);
		}
		#endregion
		
		#region Builtin Accessor
		
		public StartSwitch32 StartSwitch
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
			StartSwitch = (StartSwitch32)NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			cursor.Move(32);
		}
		#endregion
	}
}
