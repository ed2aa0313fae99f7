using System;

using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT
{
	/// <summary>
	/// The AT frame explicitly used for normal AT command.
	/// </summary>
	[Serializable]
	public partial class CommandFrame : Frame
	{
		/// <summary>
		/// Constant representing the AT command header. (Case insensitive)
		/// </summary>
		internal static byte[] CommandHeaderU = new byte[2] { Convert.ToByte('A'), Convert.ToByte('T') };
		internal static byte[] CommandHeaderL = new byte[2] { Convert.ToByte('a'), Convert.ToByte('t') };
		/// <summary>
		/// Tail of the command.
		/// </summary>
		internal const byte CommandTail = 13;
		internal static byte[] NonStandardCommandTail = new byte[2] { Convert.ToByte('\r'), Convert.ToByte('\n') };
				
		private ByteArrayField m_header;
		private ByteArrayField m_body;
		private ByteField m_tail;				

		/// <summary>
		/// Default constructor
		/// </summary>
		public CommandFrame() : this("")
		{
		}


		/// <summary>
		/// Constructor with AT Command message as parameter.
		/// </summary>
		/// <param name="value">Byte arry of AT Command.</param>
		/// <param name="length">Size of the Byte array.</param>
		/// <exception cref="System.ArgumentException">Byte buffer not valid within length.</exception>
		public CommandFrame(byte[] value, int length) : base(FrameId.Command, value, length)
		{
			
			if(length < 3)
				throw new System.ArgumentException("Byte buffer not valid within length.");

			this.m_header = new ByteArrayField(2, this);
			this.m_body = new ByteArrayField(length - 3, this);
			this.m_tail = new ByteField(this);
			this.m_header.SetBytes( value, 0, 2 );
			byte[] command = new byte[length - 3];
			Array.Copy(value, 2, command, 0, length - 3);
      this.m_body.SetBytes( command, 0, command.Length );
      this.m_tail.Value = value[length - 1];
		}

		/// <summary>
		/// Provides decoding AT Command's Body.
		/// </summary>
		public string Body
		{
			get
			{
				System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();																				
				try
				{
					return encoding.GetString(this.m_body.Value);
				}
				catch (ArgumentOutOfRangeException)
				{
					return String.Empty;
				}
			}
		}
	}
}
