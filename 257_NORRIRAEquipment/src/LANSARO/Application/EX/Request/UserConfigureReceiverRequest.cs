/*
 * Abstract base for outgoing user-configure-receiver requests. It only passes a message size to
 * the base, and its CreateElement returns null for every identifier, so the request builds no
 * elements from that identifier.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.EX;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
	[System.Serializable()]
	[System.CLSCompliant(false)]
	public abstract class UserConfigureReceiverRequest : UserConfigureReceiverMessage
	{
		protected UserConfigureReceiverRequest(short size)
			: base(size)
		{
		}

		protected override Element CreateElement(UShortField identifier)
		{
			return null;
		}
	}
}
