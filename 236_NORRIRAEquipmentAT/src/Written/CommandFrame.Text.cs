using System.Text;

namespace NORRIRA.Equipment.AT
{
	public partial class CommandFrame
	{
		/// <summary>
		/// A command frame of the command text that follows "AT", as "+GMM" or "D0123;": AT, the command and the tail (CR).
		/// </summary>
		public CommandFrame(string command) : this(ToBytes(command), command.Length + 3)
		{
		}

		private static byte[] ToBytes(string command)
		{
			byte[] value = new byte[command.Length + 3];
			CommandHeaderU.CopyTo(value, 0);
			Encoding.ASCII.GetBytes(command, 0, command.Length, value, 2);
			value[value.Length - 1] = CommandTail;
			return value;
		}
	}
}
