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
	/// Represents the IeTupWcdmaTimeDiff
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTupWcdmaTimeDiff
	{
		#region Properties

		/// <summary>
		/// timeformat
		/// </summary>
		public Byte timeformat
		{
			get
			{
				return m_timeformat;
			}
			internal set
			{
				m_timeformat = value;
			}
		}
		private Byte m_timeformat;


		/// <summary>
		/// time
		/// </summary>
		public UInt32 time
		{
			get
			{
				return m_time;
			}
			internal set
			{
				m_time = value;
			}
		}
		private UInt32 m_time;

		#endregion

		#region Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public IeTupWcdmaTimeDiff()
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
			this.timeformat = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.time = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 28);
		}

		#endregion
	}
}
