using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
    /// <summary>
    /// TopNSignal Scan Response message.
    /// </summary>
	[Serializable()]
	[CLSCompliant(false)]
	public class TopNSignalScanResponse : TopNSignalScanMessage, IMeasurementPoints
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="value">Byte array</param>
		/// <param name="size">Size of the message</param>
		public TopNSignalScanResponse(byte[] value, int size) :
			base(value, size)
		{
		}

		/// <summary>
		/// Create element.
		/// </summary>
		/// <param name="identifier"></param>
		/// <returns></returns>
		[CLSCompliant(false)]
		protected override Element CreateElement(UShortField identifier)
		{
			// Only identifier 4 becomes a RemainingCapacity. Every other identifier yields null.
			Element element = null;

			ushort elementId = Element.GetIdentifier(identifier);

			if (elementId == 4)
			{
				element = new RemainingCapacity(identifier, this);
			}

			return element;
		}

		/// <summary>
		/// The number remaining.
		/// </summary>
		public short NumbersRemaining
		{
			get
			{
				short num = -1;

				// This looks up the same identifier 4 that CreateElement maps. -1 means the
				// element is absent or is of another type.
				Element rcElement = this.GetElement(4);
				if (rcElement != null)
				{
					RemainingCapacity rc = rcElement as RemainingCapacity;

					if (rc != null)
						num = rc.NrOfRemaining;
				}

				return num;
			}
		}
	}

}
