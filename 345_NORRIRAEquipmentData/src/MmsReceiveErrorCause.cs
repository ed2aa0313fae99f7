/*
 * Casts an MmsReceiveErrorType straight to an ErrorCauseIdentity for error reporting.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
	internal static class MmsReceiveErrorCause
	{
		public static ErrorCauseIdentity Create(this MmsReceiveErrorType value)
		{
			return (ErrorCauseIdentity)value;
		}
	}
}
