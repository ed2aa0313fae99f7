using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System.ComponentModel;
	[Serializable]
	[ParentMessage(514, typeof(HiSiliconCommandRequestMessage))]
	[Message(LteLTieHiMessageIdentities.PuschGrantInfoRequest)]
	[DisplayName("PUSCH Grant Info Request")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconPuschGrantInfoRequest : HiSiliconCommandRequestMessage
	{
		private uint m_messageId;
		private StartSwitch16 m_startSwitch;

		#region " Wrapper functions "

		protected new static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof(HiSiliconPuschGrantInfoRequest));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconPuschGrantInfoRequest(identity, data);
		}

		#endregion

		#region " Constructors "

		/// <summary>
		/// Constructor based on messageidentity and dataframe
		/// </summary>
		protected HiSiliconPuschGrantInfoRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion

		public uint MessageId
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

		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			int startSwitch = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            StartSwitch = (StartSwitch16)startSwitch;
            cursor.Move(16);
		}
    }
}
