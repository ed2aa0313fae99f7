namespace NORRIRA.InformationElement
{
  public enum MacModeDownlinkValue
  {
    /// <summary>
    /// Values follow declaration order starting at 0, so reordering members changes them.
    /// </summary>
    Dynamic,
    ExtDynamic,
    Exclusive,
  }

  public enum GsmHoppingValue
  {
    None,
    No,
    Yes,
    // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
    On = 3,
    Off = 4,
  }

  public enum ModulationValue
  {
    GaussianMinimumShiftKeying,
    EightPhaseShiftKeying,
    // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
    GmskAndPsk8 = 2,
    Gmsk = 3,
  }

  public enum MacModeUplinkValue
  {
    Dynamic,
    ExtDynamic,
    Exclusive,
  }
}
