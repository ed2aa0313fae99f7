namespace NORRIRA.Domain.Refinement
{
    public enum MiscCategory
    {
        /// <summary>
        /// default cat, NOT INCLUDED in Master And Export View 
        /// </summary>
        None,
        /// <summary>
        /// Values follow position: ActiveSet is 1 and EventScanning is 40. Inserting a member
        /// shifts every later value, so append new ones after EventScanning.
        /// </summary>
        ActiveSet,
        CallControl,
        Data,
        Finger,
        Debug,
        DeviceIdentities,
        EventStatistics,
        EventCallControl,
        EventCellReselection,
        EventHandoff,
        EventHandover,
        EventMisc,
        General,
        GprsChannel,
        GprsMeasurement,
        Handover,
        Hspa,
        InterferenceDetection,
        Internal,
        IntersystemNeighbor,
        L3SignalingDetails,
        LowLevelData,
        MsBehavior,
        Neighbor,
        NetworkParameters,
        Position,
        RadioMeasurement,
        RandomAccess,
        Scanning,
        ServingAndNeighbor,
        ServingCell,
        ServingChannel,
        ServingInterference,
        ServingMeasurement,
        SpeechQuality,
        TextExport,
        UeState,
        ComputerInformation,
        EquipmentInformation,
        EventScanning,

        /// <summary>
        /// Fixed at int.MaxValue, far from the positional values.
        /// </summary>
        UnitTest = int.MaxValue,
    }
}
