namespace NORRIRA.Equipment.RohdeSchwarz.Detector
{
    /// <summary>
    /// Written: the kind of equipment that 350's module sets on the network detector; it stood nowhere, so it has the
    /// member the module uses.
    /// </summary>
    public enum EquipmentType
    {
        Scanner,
    }
}
