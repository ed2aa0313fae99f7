using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
 	#region Message definition
	/// <summary>
	/// <p>
	/// Protocol : Evdo Air Link Management<br>
	/// Message URI : TEMSCDMAMessages.EvdoAirLinkManagementProtocolRedirect<br>
	/// Description : Redirect Message<br>
	/// </p>
	/// <p>
	/// Flags used:<br>
	/// </p>
	/// <p>
	/// Message History:<br>
	/// </p>
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)27679)]
	[ParentMessage(new byte[]
	{
		(byte)0xA,
		(byte)0x0
	}
	, typeof(EvdoSignalingMessage))]
	[MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Air Link Management")]
	[DisplayName("Redirect Message")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class EvdoAirLinkManagementProtocolRedirect : EvdoSignalingMessage
    {
		#region Member variables

		byte m_numChannel;
		ReadOnlyCollection<IeChannelRecord> m_numChannel_ARRAY;

		#endregion

		#region Message decoding methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Check restrictions for creating this message

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAirLinkManagementProtocolRedirect));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			// Check restrictions for creating this message

			return  new EvdoAirLinkManagementProtocolRedirect(identity, data);
		}

		#endregion

		#region Construction

		protected EvdoAirLinkManagementProtocolRedirect(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Message fields

		/// <summary>
		///  1 bytes
		/// </summary>
		public byte NumChannel
		{
			get
			{
				return this.m_numChannel;
			}
			internal set
			{
				this.m_numChannel = value;
			}
		}

		/// <summary>
		///  4  * NumChannel bytes
		/// </summary>
		public ReadOnlyCollection<IeChannelRecord> NumChannel_ARRAY
		{
			get
			{
				if (this.m_numChannel_ARRAY == null)
				{
					this.m_numChannel_ARRAY = new ReadOnlyCollection<IeChannelRecord>(new List<IeChannelRecord>());
				}
				return this.m_numChannel_ARRAY;
			}
			internal set
			{
				this.m_numChannel_ARRAY = value;
			}
		}

		#endregion

		#region Message protocol

		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoAirLinkManagement;
			}
		}

		#endregion

		#region Message decoding

		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			this.NumChannel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			int capacity = this.NumChannel;
			if (capacity > 256)
			{
				capacity = 256;
			}
			
			List<IeChannelRecord> structsNumChannel_ARRAY = new List<IeChannelRecord>(capacity);
			for(int i = 0; (i < 256) && (i < this.NumChannel); i++)
			{
				IeChannelRecord obj = new IeChannelRecord();
				obj.Decode(frame, cursor, context);
				structsNumChannel_ARRAY.Add(obj);
			}

			this.NumChannel_ARRAY = new ReadOnlyCollection<IeChannelRecord>(structsNumChannel_ARRAY);
		}

		#endregion
	}
	#endregion
}
