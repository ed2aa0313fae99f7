/*
 * Reads a received enhanced top-N signal scan response whose only recognised element is the
 * remaining capacity, which NumbersRemaining reports.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Elements;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Response
{
    [Serializable]
    [CLSCompliant(false)]
    public class EnhancedTopNSignalScanResponse : EnhancedTopNSignalScanMessage, IMeasurementPoints
    {
        /// <summary>
        /// The bytes go straight to the base class for parsing.
        /// </summary>
        public EnhancedTopNSignalScanResponse(Byte[] value, int size)
            : base(value, size)
        {
        }

        [CLSCompliant(false)]
        protected override Element CreateElement(UShortField identifier)
        {
            Element element = null;
            var id = Element.GetIdentifier(identifier);
            // Any other identifier yields a null element.
            if (RemainingCapacity.RemainingCapacityIdentifier == id)
                element = new RemainingCapacity(identifier, this);

            return element;
        }

        public short NumbersRemaining
        {
            get
            {
                // -1 is returned when no remaining capacity element is present or the element
                // found is not a RemainingCapacity.
                var value = (short)-1;
                var element = GetElement(RemainingCapacity.RemainingCapacityIdentifier);
                if (null != element)
                {
                    var e = element as RemainingCapacity;
                    if (null != e)
                        value = e.NrOfRemaining;
                }
                return value;
            }
        }
    }
}
