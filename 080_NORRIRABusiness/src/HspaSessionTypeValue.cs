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
        HspaPlusMultiCarrier
    }
}
