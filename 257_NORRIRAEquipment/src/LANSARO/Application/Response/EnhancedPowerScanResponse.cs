/*
 * Parses an enhanced power scan response whose elements are created through CreateElement. Only
 * identifier 4 becomes a RemainingCapacity, and NumbersRemaining reads that element's remaining
 * count.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;

namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	[Serializable]
	[CLSCompliant(false)]
	public class EnhancedPowerScanResponse : EnhancedPowerScanMessage, IMeasurementPoints
	{
		public EnhancedPowerScanResponse(byte[] value, int size)
			: base(value, size)
		{
		}

		[CLSCompliant(false)]
		protected override Element CreateElement(UShortField identifier)
		{
			Element element = null;
			ushort num = Element.GetIdentifier(identifier);
			if (num == 4)
			{
				element = new RemainingCapacity(identifier, this);
			}
			return element;
		}

		public short NumbersRemaining
		{
			get
			{
				// The value stays -1 when element 4 is absent or is not a RemainingCapacity.
				short num = -1;
				Element element = GetElement(4);
				if (element != null)
				{
					RemainingCapacity remainingCapacity = element as RemainingCapacity;
					if (remainingCapacity != null)
					{
						num = remainingCapacity.NrOfRemaining;
					}
				}
				return num;
			}
		}
	}
}
