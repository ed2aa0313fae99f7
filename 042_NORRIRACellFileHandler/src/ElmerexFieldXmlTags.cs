namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// Column headers of the tab separated (.cel) cell file, upper case as the reader compares them. Each header is the
    /// name of the <see cref="Model.Column"/> it is read into; a neighbor header is its prefix followed by the neighbor's
    /// number (for example CI_N_1).
    /// </summary>
    internal static class ElmerexFieldXmlTags
    {
        internal const string CELL_NAME = "CELL";
        internal const string CELL_TYPE = "CELL_TYPE";
        internal const string NETWORK_CELL_ID = "NETWORK_CELLID";
        internal const string LATITUDE = "LAT";
        internal const string LONGITUDE = "LON";
        internal const string ARFCN = "ARFCN";
        internal const string BSIC = "BSIC";
        internal const string ANT_DIRECTION = "ANT_DIRECTION";
        internal const string MECHANICAL_ANT_DIRECTION = "MECHANICAL_ANT_DIRECTION";
        internal const string ANT_BEAM_WIDTH = "ANT_BEAM_WIDTH";
        internal const string ANT_TYPE = "ANT_TYPE";
        internal const string ANT_HEIGHT = "ANT_HEIGHT";
        internal const string MECHANICAL_TILT = "ANT_TILT";
        internal const string UARFCN = "UARFCN";
        internal const string SCRAMBLING_CODE = "SC";
        internal const string GALSAREN = "GALSAREN";
        internal const string MNC = "MNC";
        internal const string LAC = "LAC";
        internal const string CELL_ID = "CI";
        internal const string C_ID = "C_ID";
        internal const string RNC_ID = "RNC_ID";
        internal const string RA = "RA";
        internal const string URA = "URA";
        internal const string TIME_OFFSET = "TIME_OFFSET";
        internal const string CPICH_POWER = "CPICH_POWER";
        internal const string MAX_TX_POWER = "MAX_TX_POWER";
        internal const string NODE_B = "NODE_B";
        internal const string NODE_B_STATUS = "NODE_B_STATUS";
        internal const string NEIGHBOR_SERVING_CELL_ID = "CI_N_";
        internal const string NEIGHBOR_CELL_ID = "C_ID_N_";
        internal const string NEIGHBOR_RNC_ID = "RNC_ID_N_";
        internal const string TCH_ARFCN = "TCH_ARFCN_";
    }
}
