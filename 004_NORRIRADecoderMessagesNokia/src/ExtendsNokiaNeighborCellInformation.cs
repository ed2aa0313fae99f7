/*
 * Extension methods read the neighbor cell's ARFCN, LAC and cell identity out of a
 * NokiaNeighborCellInformation message. Each getter calls TryDecodeMessage itself, so no decode
 * step is needed before calling one. It then takes the value from OptionalBE when that part is
 * set, otherwise from OptionalLE, and wraps it in the matching business type. When decoding fails
 * or neither part is present, the getter returns that type's InvalidValue, so callers check the
 * result rather than catch an exception.
 */
using System;
using System.Linq;
using System.Text;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// Class to provide extended behavior for <see cref="NokiaNeighborCellInformation"/>
    /// </summary>
    public static class ExtendsNokiaNeighborCellInformation
    {
        /// <summary>
        /// Get the arfcn value from the <see cref="NokiaNeighborCellInformation"/> message
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static GsmArfcn GetNeighborArfcn(this NokiaNeighborCellInformation msg)
        {
            // Stays InvalidValue unless decoding succeeds and at least one optional part is
            // present.
            GsmArfcn arfcn = GsmArfcn.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                // OptionalBE is checked first, so when both parts are set OptionalLE is never
                // read.
                if (msg.OptionalBE != null)
                {
                    arfcn = new GsmArfcn((Int16)msg.OptionalBE.CarrierNumber);
                }
                else
                {
                    if (msg.OptionalLE != null)
                    {
                        arfcn = new GsmArfcn((Int16)msg.OptionalLE.CarrierNumber);
                    }
                }
            }

            return arfcn;
        }

        /// <summary>
        /// Get the LAC from the <see cref="NokiaNeighborCellInformation"/> message
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static LocationAreaCode GetLocationAreaCode(this NokiaNeighborCellInformation msg)
        {
            // Same fallback order as GetNeighborArfcn: OptionalBE, then OptionalLE, else
            // InvalidValue.
            LocationAreaCode lac = LocationAreaCode.InvalidValue;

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
        /// Get the CI from the <see cref="NokiaNeighborCellInformation"/> message
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static GsmCellIdentity GetCellIdentity(this NokiaNeighborCellInformation msg)
        {
            // A false result from TryDecodeMessage skips both branches and returns InvalidValue
            // unchanged.
            GsmCellIdentity cellIdentity = GsmCellIdentity.InvalidValue;

            if (msg.TryDecodeMessage())
            {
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
