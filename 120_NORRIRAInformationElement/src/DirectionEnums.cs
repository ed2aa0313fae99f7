namespace NORRIRA.InformationElement
{
  /// <summary>
  /// Numbers are assigned explicitly, so keep each member's value when editing, with 7 as Always
  /// and 15 as Never.
  /// </summary>
  public enum QSearchPowerValue
  {
    BelowMinus98 = 0,
    BelowMinus94 = 1,
    BelowMinus90 = 2,
    BelowMinus86 = 3,
    BelowMinus82 = 4,
    BelowMinus78 = 5,
    BelowMinus74 = 6,
    Always = 7,
    AboveMinus78 = 8,
    AboveMinus74 = 9,
    AboveMinus70 = 10,
    AboveMinus66 = 11,
    AboveMinus62 = 12,
    AboveMinus58 = 13,
    AboveMinus54 = 14,
    Never = 15
  }

  public enum EpsEmbmsAreaTypeValue
  {
    SingleArea   = 0,
    MultipleAreas = 1,
    // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
    Local = 2,
    CellReserved = 3,
  }
}
