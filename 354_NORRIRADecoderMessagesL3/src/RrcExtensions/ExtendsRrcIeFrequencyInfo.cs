/*
 * Reads downlink and uplink UARFCNs from a decoded frequency info element, returning
 * Uarfcn.InvalidValue when the needed branch is absent.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using NORRIRA.Business;

    internal static class ExtendsRrcIeFrequencyInfo
    {
        /// <summary>
        /// Prefers the fdd downlink UARFCN, then the tdd UARFCN.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeFrequencyInfo ie)
        {
            if (ie.Optionalfdd != null)
            {
                return new Uarfcn((short)ie.Optionalfdd.uarfcn_DL.UARFCN);
            }

            if (ie.Optionaltdd != null)
            {
                return new Uarfcn((short)ie.Optionaltdd.uarfcn_Nt.UARFCN);
            }

            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Only the fdd branch carries an optional uplink UARFCN, so tdd input gives InvalidValue.
        /// </summary>
        internal static Uarfcn GetUplinkUarfcn(this IeFrequencyInfo ie)
        {
            if (ie.Optionalfdd != null && ie.Optionalfdd.Optionaluarfcn_UL != null)
            {
                return new Uarfcn((short)ie.Optionalfdd.Optionaluarfcn_UL.UARFCN);
            }

            return Uarfcn.InvalidValue;
        }
    }
}
