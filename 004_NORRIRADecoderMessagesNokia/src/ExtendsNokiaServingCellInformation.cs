/*
 * Extension methods read the serving cell's LAC and cell identity from a
 * NokiaServingCellInformation message. Both follow the same pattern. Each calls TryDecodeMessage,
 * takes the field from OptionalBE if present and otherwise from OptionalLE. It falls back to the
 * type's InvalidValue when decoding fails or neither part is set.
 */
using System.Linq;
using System.Text;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Class to provide extended behavior for <see cref="NokiaServingCellInformation"/>
    /// </summary>
    public static class ExtendsNokiaServingCellInformation
    {
        /// <summary>
        /// Get the LAC from the <see cref="NokiaServingCellInformation"/> message
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static LocationAreaCode GetLocationAreaCode(this NokiaServingCellInformation msg)
        {
            LocationAreaCode lac = LocationAreaCode.InvalidValue;

            // Decoding is tried on every call, so the method works on a message not yet decoded. A
            // false result goes straight to returning InvalidValue.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalBE != null)
                {
                    lac = new LocationAreaCode((int)msg.OptionalBE.LAC);
                }
                else
                {
                    if (msg.OptionalLE != null)
                    {
                        lac = new LocationAreaCode((int)msg.OptionalLE.LAC);
                    }
                }
            }

            return lac;
        }

        /// <summary>
        /// Get the CI from the <see cref="NokiaServingCellInformation"/> message
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static GsmCellIdentity GetCellIdentity(this NokiaServingCellInformation msg)
        {
            GsmCellIdentity cellIdentity = GsmCellIdentity.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                // OptionalBE wins when both parts are set; OptionalLE is the fallback only.
                if (msg.OptionalBE != null)
                {
                    cellIdentity = new GsmCellIdentity((int)msg.OptionalBE.CellId);
                }
                else
                {
                    if (msg.OptionalLE != null)
                    {
                        cellIdentity = new GsmCellIdentity((int)msg.OptionalLE.CellId);
                    }
                }
            }

            return cellIdentity;
        }
    }
}
