namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// Element and attribute names of the cell file's XML export, as the CDMA, WiMAX and cell list states read them.
    /// Their values follow the names that the other states of the same export read.
    /// </summary>
    internal static class NorriraDbTables
    {
        internal const string Cellfiles_Neighborlist_Cell = "Cell";
        internal const string Cellfiles_Neighborlist_Cell_CellName = "Cellname";
        internal const string Cellfiles_Neighborlist_System_C = "Value";
        internal const string Cellfiles_Neighborlist_Cell_Type = "CellType";
        internal const string Cellfiles_Neighborlist_Cell_Pn = "PnOffset";
        internal const string Cellfiles_Neighborlist_Cell_Cdma_Eirp = "EIRP";
        internal const string Cellfiles_Neighborlist_Cell_Wimax_Eirp = "EIRP";
        internal const string Cellfiles_Neighborlist_Cell_MaxPower = "MaximumOutputPower";
        internal const string Cellfiles_Neighborlist_Cell_Wimax_Frequency = "Frequency";
        internal const string Cellfiles_Neighborlist_Cell_Wimax_Preamble_Index = "PreambleIndex";
        internal const string Cellfiles_Neighborlist_Cell_Wimax_Basestation_ID = "BaseStationId";
        internal const string Cellfiles_Neighborlist_Cell_NeighborList = "NeighborList";
        internal const string Cellfiles_Information = "Information";
        internal const string Cellfiles_Chann_Info = "ChannelInformation";
        internal const string Cellfiles_Chann_Info_Band = "Band";
        internal const string Cellfiles_Chann_Info_Channel = "Channel";
        internal const string Cellfiles_Position = "Position";
        internal const string Cellfiles_Antenna = "Antenna";
    }
}
