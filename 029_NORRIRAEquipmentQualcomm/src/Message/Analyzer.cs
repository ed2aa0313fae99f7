/*
 * Provides static helpers that inspect raw diagnostic frames. A frame counts as a log response
 * when it has at least 8 bytes and starts with LogResponseCmdCode, and the other methods read
 * fields only after that check.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
	public sealed class Analyzer
	{
		private const byte LogResponseCmdCode = 16;

		public static bool IsLogResponse(NORRIRA.Core.Data message)
		{
			return 7 < message.Count && 16 == message[0];
		}
		[CLSCompliant(false)]
		public static bool IsLogResponse(NORRIRA.Core.Data message, ushort logCode)
		{
			// The log code is read as a 16-bit value at offset 6, in the machine's byte order.
			return Analyzer.IsLogResponse(message) && BitConverter.ToUInt16(message.GetInternalData(), 6) == logCode;
		}

		/// <summary>
		/// Takes the 64-bit value at offset 8, drops its low 16 bits and multiplies by 1.25; for
		/// example, if the upper 48 bits hold 800, the result is 1000.0. Frames that are not log
		/// responses give 0.0.
		/// </summary>
		public static double GetLogMessageTime(NORRIRA.Core.Data message)
		{
			if (!Analyzer.IsLogResponse(message))
			{
				return 0.0;
			}
			ulong num = BitConverter.ToUInt64(message.GetInternalData(), 8);
			num >>= 16;
			return (double)num * 1.25;
		}

		public static int GetLogCode(NORRIRA.Core.Data message)
		{
			// A result of -1 marks a frame that is not a log response.
			int result = -1;
			if (Analyzer.IsLogResponse(message))
			{
				result = (int)BitConverter.ToUInt16(message.GetInternalData(), 6);
			}
			return result;
		}

		private Analyzer()
		{
		}
	}
}
