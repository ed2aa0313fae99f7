using System;

using RohdeSchwarz.ViCom;

using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Frames.RohdeSchwarz;

namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// Carries the result code of a native ViCom call into the caller's status frame.
	/// </summary>
	internal static class NativeStatus
	{
		/// <summary>
		/// Sets the code and its text on status (when given) and returns whether the call succeeded.
		/// </summary>
		internal static unsafe bool Report(StatusFrame status, int errorCode)
		{
			if (status != null)
			{
				status.ErrorCode = errorCode;
				sbyte* text = ViComError.GetErrorText(errorCode);
				status.ErrorDescription = text != null ? new String(text) : String.Empty;
			}
			if (errorCode != ViComError.Success)
			{
				Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Warning, "ViCom call failed with cause: {0}", errorCode);
			}
			return errorCode == ViComError.Success;
		}

		/// <summary>
		/// The IPv4 address as the native loader takes it: its four bytes in network order.
		/// </summary>
		internal static uint ToNative(System.Net.IPAddress address)
		{
			return BitConverter.ToUInt32(address.GetAddressBytes(), 0);
		}
	}
}
