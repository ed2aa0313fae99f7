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
	/// Represents the IeL2_RlcAmDataHeaderFormat_1
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeL2_RlcAmDataHeaderFormat_1
	{
		#region Properties

		/// <summary>
		/// LiType, A 2-bit field.
		/// </summary>
		public Byte LiType
		{
			get
			{
				return m_liType;
			}
			internal set
			{
				m_liType = value;
			}
		}
		private Byte m_liType;


		/// <summary>
		/// Reserved, A 1-bit reserved field.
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
		/// RadioBearerId, A 5-bit field indicating the Radio Bearer ID.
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
		/// PduArray, Size = 128
		/// </summary>
		public ReadOnlyCollection<IeL2_AmdPdu> PduArray
		{
			get
			{
				if(m_pduArray == null)
				{
					m_pduArray = new ReadOnlyCollection<IeL2_AmdPdu>(new List<IeL2_AmdPdu>());
				}
				return m_pduArray;
			}
			internal set
			{
				m_pduArray = value;
			}
		}
		private ReadOnlyCollection<IeL2_AmdPdu> m_pduArray;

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
			this.LiType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if (this.LiType > 0x2)
			{
				context.AddRangeFaultWarning("Unknown LiType", this.LiType, "", cursor.BitPosition - 2, cursor.BitPosition - 1);
			}
			this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.RadioBearerId = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			List<IeL2_AmdPdu> pduArray = new List<IeL2_AmdPdu>(128);
			for (int i = 0; i < 128; i++)
			{
				if (cursor.BitsLeft <= 0xF)
				{
					break;
				}
				IeL2_AmdPdu ie = new IeL2_AmdPdu();
				ie.Decode(frame, cursor, context, this.LiType);
				pduArray.Add(ie);
			}
			this.PduArray = new ReadOnlyCollection<IeL2_AmdPdu>(pduArray);
		}

		#endregion
	}
}
