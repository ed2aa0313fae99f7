namespace NORRIRA.Business
{
    public enum EpsDuplexMode
    {
        /// <summary>
        /// Invalid is 2, not 0, so a zero default reads as Fdd.
        /// </summary>
        Fdd = 0,
        Tdd = 1,
        Invalid = 2,
        // The refinement utilities' (107) mode of a cell scan whose channel gives no band (a value of its own; guess).
        Ambiguous = 3,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        undefined = Invalid,
        // The name 329's EpsScannedDuplexMode gives the invalid mode (alias; guess).
        Illegal = Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 4,
        // 097's cell scan composer's name for a mode it cannot tell (alias; guess).
        NotAvailable = Unknown,
    }
}
