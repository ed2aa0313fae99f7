using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;


/// <summary>
/// Defines the NORRIRA.Decoder.Messages.Tup namespace that contains the classes of the Tup decoder plug-in
/// </summary>
namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Represents the IeL2_RlcAmDataHeaderFormat_2
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeL2_RlcAmDataHeaderFormat_2
	{
		#region Properties

		/// <summary>
		/// Length, A 8-bit field indicating the length of the AMD extension header..
		/// </summary>
		public Byte Length
		{
			get
			{
				return m_length;
			}
			internal set
			{
				m_length = value;
			}
		}
		private Byte m_length;


		/// <summary>
		/// TimeOffset, A 8-bit field indicating the timestamp offset of the AMD extension header..
		/// </summary>
		public Byte TimeOffset
		{
			get
			{
				return m_timeOffset;
			}
			internal set
			{
				m_timeOffset = value;
			}
		}
		private Byte m_timeOffset;


		/// <summary>
		/// Reserved, A 2-bit reserved field.
		/// </summary>
		public Byte Reserved
		{
			get
			{
				return m_reserved;
			}
			internal set
			{
				m_reserved = value;
			}
		}
		private Byte m_reserved;


		/// <summary>
		/// RadioBearerId, A 6-bit field indicating the Radio Bearer ID.
		/// </summary>
		public Byte RadioBearerId
		{
			get
			{
				return m_radioBearerId;
			}
			internal set
			{
				m_radioBearerId = value;
			}
		}
		private Byte m_radioBearerId;


		/// <summary>
		/// PduArray, Size = 126
		/// </summary>
		public ReadOnlyCollection<IeL2_AmdPduHeader> PduArray
		{
			get
			{
				if(m_pduArray == null)
				{
					m_pduArray = new ReadOnlyCollection<IeL2_AmdPduHeader>(new List<IeL2_AmdPduHeader>());
				}
				return m_pduArray;
			}
			internal set
			{
				m_pduArray = value;
			}
		}
		private ReadOnlyCollection<IeL2_AmdPduHeader> m_pduArray;

		#endregion

		#region Methods

		/// <summary>
		/// Decode the message pointed to by the cursor. The cursor is ensured positioned at the start of the message content. 
		/// <para>REMEMBER: cursor.BitPosition >> 3 - initialCursor.BitPosition >> 3 = totalOctetLength</para>
		/// </summary>
		/// <param name="frame">The message packet containing the data to be decoded.</param>
		/// <param name="cursor">The decoding cursor. The cursor will be advanced for every successful decoding operation. The cursor is left at the end of the decoded content if the call was successful, undefined otherwise.</param>
		/// <param name="context">The decoding context that defines anything that can impact the decoding.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((this.Length < 0x4) || (this.Length > 0xFE))
			{
				context.AddRangeFaultWarning("AmdExtHdr Length must be between 4 and 254", this.Length, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				this.TimeOffset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				this.RadioBearerId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				if (this.RadioBearerId > 32)
				{
					context.AddRangeFaultWarning("RadioBearerId must be between 1 and 32", this.RadioBearerId, "", cursor.BitPosition - 6, cursor.BitPosition - 1);
				}
				List<IeL2_AmdPduHeader> pduArray = new List<IeL2_AmdPduHeader>(Math.Min((this.Length - 2) / 2, 126));
				for (int i = 0; i < Math.Min((this.Length - 2) / 2, 126); i++)
				{
					IeL2_AmdPduHeader ie = new IeL2_AmdPduHeader();
					ie.Decode(frame, cursor, context);
					pduArray.Add(ie);
				}
				this.PduArray = new ReadOnlyCollection<IeL2_AmdPduHeader>(pduArray);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		#endregion
	}
}
