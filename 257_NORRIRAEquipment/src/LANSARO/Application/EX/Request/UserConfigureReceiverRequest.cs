using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LANSARO.Application.Enums;
using NORRIRA.Equipment.LANSARO.Application.Elements;
using NORRIRA.Equipment.LANSARO.Application.EX;

namespace NORRIRA.Equipment.LANSARO.Application.EX.Request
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
