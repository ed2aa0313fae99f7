using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.QualcommRlcUplinkStates)]
    [ParentMessageAttribute((ushort)MessageIdentity.QualcommRlcUplinkStates, typeof(QualcommWcdmaLogrecordMessage))]
	[DisplayName("RLC UL States")]
	public class QualcommRlcUplinkStates : QualcommWcdmaLogrecordMessage
	{
		#region Attributes

		private byte m_numLogicalChannelsUplink;
		private System.Collections.ObjectModel.ReadOnlyCollection<LogicalChannelInfoElement> m_logicalChannelInfo;

		#endregion

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcUplinkStates));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommRlcUplinkStates(identity, data);
		}

		protected QualcommRlcUplinkStates(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#region Public Properties

		public byte NumLogicalChannelsUplink
		{
			get { return m_numLogicalChannelsUplink; }
			internal set { m_numLogicalChannelsUplink = value; }
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<LogicalChannelInfoElement> LogicalChannelInfo
		{
			get
			{
			    if (m_logicalChannelInfo == null)
			    {
			        m_logicalChannelInfo =
			            new System.Collections.ObjectModel.ReadOnlyCollection<LogicalChannelInfoElement>(
			                new System.Collections.Generic.List<LogicalChannelInfoElement>());
			    }
			    return m_logicalChannelInfo;
			}
			internal set { m_logicalChannelInfo = value; }
		}


		#endregion

		#region Public Methods

		#endregion

		#region Protected Methods

		/// <summary>
		/// Decode message .
		/// </summary>       
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			NumLogicalChannelsUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (NumLogicalChannelsUplink > 256)
			{
				context.AddRangeFaultWarning("Invalid No. of Logical Channel", NumLogicalChannelsUplink, "Valid Range 0 - 256", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			{ 
				List<LogicalChannelInfoElement> logicalChannelInfo = new List<LogicalChannelInfoElement>(Math.Min((int)NumLogicalChannelsUplink, 256));
				for (int i = 0; (i < 256) && (i < NumLogicalChannelsUplink); i++)
				{
					LogicalChannelInfoElement tmp = new LogicalChannelInfoElement();
					tmp.Decode(frame, cursor, context);
					logicalChannelInfo.Add(tmp);
				}
				this.LogicalChannelInfo = new System.Collections.ObjectModel.ReadOnlyCollection<LogicalChannelInfoElement>(logicalChannelInfo);
			}
		}

		#endregion

		#region Internal Methods
		#endregion

		#region Private Methods
		#endregion

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class LogicalChannelInfoElement
		{
			#region Attributes

			private byte m_rlcUplinkId;
			private RlcUplinkState m_rlcState;

			#endregion

			#region Public Properties

			public byte RlcUplinkId
			{
				get { return m_rlcUplinkId; }
				internal set { m_rlcUplinkId = value; }
			}

			public RlcUplinkState RlcState
			{
				get { return m_rlcState; }
				internal set { m_rlcState = value; }
			}

			#endregion

			#region Public Methods
			#endregion

			public void Decode(DataFrame frame , Cursor cursor , DecoderContext context)
			{
				RlcUplinkId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				int enumValue = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				RlcState = (RlcUplinkState)enumValue;
			}
		}
	}
}
