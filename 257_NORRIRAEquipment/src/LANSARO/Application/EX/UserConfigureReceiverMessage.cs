/*
 * Shared base for user-configure-receiver messages with operation code 53. The size-only
 * constructor builds an outgoing message directed server to receiver. The byte-array constructor
 * wraps bytes received from the receiver.
 */
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Elements;

namespace NORRIRA.Equipment.PCTEL.Application.EX
{
	[System.Serializable()]
	[System.CLSCompliant(false)]
	public abstract class UserConfigureReceiverMessage : EnhancedMessage
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ConventionRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Average Analytics DB does not meet c# naming convention.")]
		public const ushort UserConfigureReceiverMessageOperationCode = 53;

		public UserConfigurationReceiver UserConfigurationReceiver
		{
			get
			{
				// Looks up the element under identifier 10, the value of
				// UserConfigurationReceiver.RequestIdentifier. The as-cast yields null when the
				// result is not a UserConfigurationReceiver.
				return GetElement(10) as UserConfigurationReceiver;
			}
		}

        protected UserConfigureReceiverMessage(short size)
			: base(size, UserConfigureReceiverMessageOperationCode, Direction.ServerToReceiver)
		{
		}

        protected UserConfigureReceiverMessage(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
		}
	}
}
