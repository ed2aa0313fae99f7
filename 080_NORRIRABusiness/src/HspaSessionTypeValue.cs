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
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        HsDschChannel = 9,
        EulChannel = 10,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        SingleCarrierHspa = 11,
        SingleCarrierHspaPlus = 12,
        DualcarrierHspa = 13,
        Mimo = MIMO,
        DualcarrierHspaPlusMimo = 14,
        MimoTwoStreams = 15,
        F_DperDc = 16,
        RRC_EVENT_HSMIMO_SETUP = 17,
        MimoConfigured = 18,
        Mimo2x2 = 19,
        SingleCarrierHspaPlusMimo = 20,
    }
}
