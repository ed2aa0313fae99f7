/*
 * Reads an enhanced power scan data reply as a set of elements. CreateElement is the override the
 * base message uses to turn an identifier field into a concrete element, and this class maps each
 * known identifier to its element type. ScanNumber then looks up the element built for identifier
 * 18 and reports its list number.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;


namespace NORRIRA.Equipment.PCTEL.Application.Response
{
	/// <summary>
	/// EnhancedPowerScanDataResponse
	/// </summary>
	[Serializable]
	[System.CLSCompliant(false)]
    public class EnhancedPowerScanDataResponse : EnhancedPowerScanDataMessage, IScanMessage
    {
		#region Contructors

		/// <summary>
		/// EnhancedPowerScanDataResponse
		/// </summary>
		/// <param name="value"></param>
		/// <param name="size"></param>
		public EnhancedPowerScanDataResponse(
			byte[] value,
			int size
			) : base(value, size)
		{
		}
		#endregion

		/// <summary>
		/// Creates the element for the given identifier
		/// </summary>
		/// <param name="identifier"></param>
		/// <returns></returns>
		[System.CLSCompliant(false)]
		protected override Element CreateElement(UShortField identifier)
		{
			Element element = null;
			// The switch keys on the value decoded by Element.GetIdentifier, not on the field
			// object itself.
			ushort value = Element.GetIdentifier(identifier);
			switch (value)
			{
				case 21:
					element = new Elements.MessageMode(identifier, this);
					break;
				case 18:
					element = new Elements.ScanNumber(identifier, this);
					break;
				case 24:
					element = new Elements.EnhancedPower(identifier, this);
					break;
				case 25:
					element = new TwoByteDataBlock(identifier, this);
					break;
				case 19:
					element = new Elements.LoopCount(identifier, this);
					break;
				case 23:
					element = new Elements.FrequencyList(identifier, this);
					break;
				case 12:
					element = new Elements.AbsoluteTimestamp(identifier, this);
					break;
				// Any identifier not listed leaves element as null, so no element of that kind is
				// built here.
				default:
					break;
			}
			return element;
		}

		#region Messages
	
		/// <summary>
        /// Scan number
        /// </summary>
        public short ScanNumber
        {
            get
            {
                short value = -1;//-1 indicates it's invalid
                // Identifier 18 is the case above that builds a ScanNumber element. The as-cast
                // also yields null if an element of another type is stored under that identifier,
                // which keeps the -1 result.
                var element = GetElement(18) as ScanNumber;
                if (element != null)
                {
                    value = element.ListNumber;
                }
                return value;
            }
        }
		#endregion

	}
}
