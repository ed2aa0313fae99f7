using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	#region Auto Generated Message Class Declaration For : CshChannelIdleSetReq

	/// <summary>MSG_GROUP_CSH MSG_NAME_CSH_CHANNEL_IDLE_SET_REQ</summary>
	[Serializable]
	[System.ComponentModel.DisplayName("CSH_CHANNEL_IDLE_SET_REQ")]
	[MessageAttribute(MessageIdentity.CshChannelIdleSetReq)]
	[ParentMessageAttribute(new byte []  { 0x60, 0x06 }, typeof(GenericIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class CshChannelIdleSetReq: GenericIframe
	{
		protected CshChannelIdleSetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
	#region Public Properties
		/// <summary> Data Member </summary>
		/// <parent>CshChannelIdleSetReq</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public byte Mode
		{
			get { return m_mode; }
			internal set { m_mode = value; }
		}
		/// <summary> Data Member </summary>
		/// <parent>CshChannelIdleSetReq</parent>
		[System.ComponentModel.Browsable(false)]
		[ReadOnly(true)]
		public IeChannelList ChannelList
		{
			get { return m_channelList; }
			internal set { m_channelList = value; }
		}
	#endregion

	#region Public Methods
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
			{
				IeChannelList IeChannelListEntry = new IeChannelList();
				IeChannelListEntry.Decode(frame, cursor, context);
				this.ChannelList = IeChannelListEntry;
			}
		}
	#endregion

	#region Public Methods
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshChannelIdleSetReq));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CshChannelIdleSetReq(identity, data);
		}
	#endregion

	#region Member Variables
		/// <summary> Data Member </summary>
		private byte m_mode;
		/// <summary> Data Member </summary>
		private IeChannelList m_channelList;
	#endregion
	}

	#endregion
}
