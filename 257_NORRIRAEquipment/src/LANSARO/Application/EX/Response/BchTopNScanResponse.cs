/*
 * Parses a received BCH top-N scan response whose elements are built through CreateElement.
 * Identifier 4 yields a RemainingCapacity bound to this message, and every other identifier yields
 * null, so no element is created for it.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
	[Serializable]
	[CLSCompliant(false)]
	public class BchTopNScanResponse : EnhancedMessage
	{
		public new const ushort BchTopNScanMessageOperationCode = 531;

		public BchTopNScanResponse(byte[] value, int size)
			: base(value, size, Direction.ReceiverToServer)
		{
		}

		[CLSCompliant(false)]
		protected override Element CreateElement(UShortField identifier)
		{
			Element result = null;
			ushort identifier2 = Element.GetIdentifier(identifier);
			if (identifier2 == 4)
			{
				result = new RemainingCapacity(identifier, this);
			}
			return result;
		}
	}
}
