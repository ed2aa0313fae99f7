using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;







namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// <para>Log Packet:</para>
	/// <para>0x9118 - Downlink Event Report</para>
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)37144), DisplayName("DL Event Report")]
	[ParentMessageAttribute(0x499, typeof(TvpMessage))]
	public partial class TvpDlEventRpt : TvpMessage
	{
		#region Fields
		private byte m_Iei;
		private byte m_Length;
		private byte m_SAPI;
		private byte m_Event;
		#endregion
		#region Message identification and construction
		/// <summary>
		/// Implementation of <see cref="Message.IdentifyMessage"/>.
		/// </summary>
		/// <remarks>
		/// This method should normally not be called directly. Instead, use
		/// <see cref="DecodedMessage.InternalCreateMessage(HierarchyManager,Frame,Type)"/>.
		/// </remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpDlEventRpt));
		}
		/// <summary>
		/// Implementation of <see cref="Message.CreateMessage"/>.
		/// </summary>
		/// <remarks>
		/// This method should normally not be called directly.
		/// </remarks>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new TvpDlEventRpt(identity, data);
		}
		#endregion
		#region Properties
		public byte Iei
		{
			get
			{
				return m_Iei;
			}
			internal set
			{
				m_Iei = value;
			}
		}

		public byte Length
		{
			get
			{
				return m_Length;
			}
			internal set
			{
				m_Length = value;
			}
		}

		public byte SAPI
		{
			get
			{
				return m_SAPI;
			}
			internal set
			{
				m_SAPI = value;
			}
		}

		public byte Event
		{
			get
			{
				return m_Event;
			}
			internal set
			{
				m_Event = value;
			}
		}

		#endregion
		#region Decoding

		/// <summary>
		/// See <see cref="DecodedMessage.DecodeMessage(DataFrame,Cursor,DecoderContext)"/>.
		/// This method should essentially not be called directly, and only be overridden in the
		/// generated code.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Event = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
