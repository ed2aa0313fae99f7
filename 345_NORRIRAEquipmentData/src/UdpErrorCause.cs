/*
 * Converts a UDP error type into an error cause identity through an extension method.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
	static class UdpErrorCause
	{
		public static ErrorCauseIdentity Create(this UdpErrorType value)
		{
			switch(value)
			{
				case UdpErrorType.None: return (ErrorCauseIdentity)0xD0000; // "UDP: OK"
			}

			// Every value other than None is cast straight across, keeping its numeric value.
			return (ErrorCauseIdentity)value;
		}
	}
}
