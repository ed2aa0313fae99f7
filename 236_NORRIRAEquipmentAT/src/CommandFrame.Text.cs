using System.Text;

namespace NORRIRA.Equipment.AT
{
	public partial class CommandFrame
	{
		/// <summary>
		/// A command frame of the command text that follows "AT", as "+GMM" or "D0123;": AT, the command and the tail (CR).
		/// A command the caller gives with its AT (as the Qualcomm and Altair drivers do, "AT+CGMM") keeps it, once.
		/// </summary>
		public CommandFrame(string command) : this(ToBytes(command), ToBytes(command).Length)
		{
		}

		private static byte[] ToBytes(string command)
		{
			if (command.StartsWith("AT", System.StringComparison.OrdinalIgnoreCase))
			{
				command = command.Substring(2);
			}

			byte[] value = new byte[command.Length + 3];
			CommandHeaderU.CopyTo(value, 0);
			Encoding.ASCII.GetBytes(command, 0, command.Length, value, 2);
			value[value.Length - 1] = CommandTail;
			return value;
		}
	}
}
