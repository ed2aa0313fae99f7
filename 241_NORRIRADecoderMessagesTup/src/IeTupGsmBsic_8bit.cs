using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


/// <summary>
/// Defines the NORRIRA.Decoder.Messages.Tup namespace that contains the classes of the Tup decoder plug-in
/// </summary>
namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Represents the IeTupGsmBsic_8bit
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupGsmBsic_8bit
	{
		#region Properties

		/// <summary>
		/// spare
		/// </summary>
		public Byte spare
		{
			get
			{
				return m_spare;
			}
			internal set
			{
				m_spare = value;
			}
		}
		private Byte m_spare;


		/// <summary>
		/// invalid
		/// </summary>
		public Byte invalid
		{
			get
			{
				return m_invalid;
			}
			internal set
			{
				m_invalid = value;
			}
		}
		private Byte m_invalid;


		/// <summary>
		/// ncc
		/// </summary>
		public Byte ncc
		{
			get
			{
				return m_ncc;
			}
			internal set
			{
				m_ncc = value;
			}
		}
		private Byte m_ncc;


		/// <summary>
		/// bcc
		/// </summary>
		public Byte bcc
		{
			get
			{
				return m_bcc;
			}
			internal set
			{
				m_bcc = value;
			}
		}
		private Byte m_bcc;

		#endregion

		#region Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public IeTupGsmBsic_8bit()
		{
		}

		/// <summary>
		/// Decode the message pointed to by the cursor. The cursor is ensured positioned at the start of the message content. 
		/// <para>REMEMBER: cursor.BitPosition >> 3 - initialCursor.BitPosition >> 3 = totalOctetLength</para>
		/// </summary>
		/// <param name="frame">The message packet containing the data to be decoded.</param>
		/// <param name="cursor">The decoding cursor. The cursor will be advanced for every successful decoding operation. The cursor is left at the end of the decoded content if the call was successful, undefined otherwise.</param>
		/// <param name="context">The decoding context that defines anything that can impact the decoding.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.invalid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.ncc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			this.bcc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}

		#endregion
	}
}
