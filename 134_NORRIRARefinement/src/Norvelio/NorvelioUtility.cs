/*
 * Converts raw decoded numbers into model values, turning a reserved maximum raw value into a
 * sentinel instead of a real reading.
 */
namespace NORRIRA.Refinement.Norvelio {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    static class NorvelioUtility {
        internal static short  CreateCellReselectionParameter(short value) {
            // Values of 255 and up, e.g. 300, become -32768, while 254 and below pass through
            // unchanged.
            if (value >= 255) {
                return -32768;
            }
            return value;
        }
        internal static GsmSignalStrength CreateSignalStrength(short value) {
            return value == Int16.MaxValue ? null : new GsmSignalStrength(value, Unit.Dbm);
        }
        internal static GsmSignalStrength CreateSignalStrengthFromRxLev(byte value) {
            return value == Byte.MaxValue ? GsmSignalStrength.InvalidValue : new GsmSignalStrength(value, Unit.RxLev);
        }
    }
} 
