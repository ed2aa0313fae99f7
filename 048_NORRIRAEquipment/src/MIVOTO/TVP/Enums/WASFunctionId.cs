/*
 * Six members numbered 0 to 5 in declaration order, from NetworkScanMode to
 * RrcRadioCapabilityControl.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    public enum WASFunctionId
    {
        NetworkScanMode,
        BandCapabilityControl,
        CellBarControl,
        CellSelectionControl,
        BlerTargetControl,
        RrcRadioCapabilityControl
    }
}
