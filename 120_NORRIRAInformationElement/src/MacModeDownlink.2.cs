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
    Yes
  }

  public enum ModulationValue
  {
    GaussianMinimumShiftKeying,
    EightPhaseShiftKeying
  }

  public enum MacModeUplinkValue
  {
    Dynamic,
    ExtDynamic,
    Exclusive,
  }
}
