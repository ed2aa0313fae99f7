using System;
namespace NORRIRA.Business
{
    /// <summary>
    /// Implicit values; Hsdpa is zero and so is the default for an unset field.
    /// </summary>
    [CLSCompliant(true)]
    public enum HspaSessionTypeValue
    {
        Hsdpa,
        Hspa,
        HspaPlusMimo,
        HspaPlusDualCarrier,
        HspaPlusMultiCarrier,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Mimo_DC_DL = 5,
        Dual_Carrier_DL = 6,
        MIMOandDPA = 7,
        MIMO = 8,
    }
}
