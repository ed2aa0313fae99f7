/*
 * Defines the shared base for a set of parser states that turn a cell export XML stream into cell
 * records. Each state gets three callbacks: one for a start tag, one for an end tag and one for a
 * run of text. It reaches the owning XmlCellFileReader through StateContext. In the shown
 * subclasses, a state pushes a child state onto the reader with PushXmlState when a nested element
 * it understands starts. It calls PopXmlState when its own closing tag arrives, so the nesting of
 * the document is mirrored by a stack of states. The constants hold the element and attribute
 * names those states compare tags against.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    internal abstract class XmlState
    {
        /// <summary>
        /// The reader that owns this state, fixed at construction; the shown states use it to push
        /// and pop states, read attributes, skip tags and hand over finished cells.
        /// </summary>
        private readonly XmlCellFileReader stateContext;

        /// <summary>
        /// Container names; the shown technology states compare incoming tags with
        /// OrdinalIgnoreCase, so a lower-case tag in the file still matches, and each one pops
        /// itself only on its own name, for example XmlElementCdma.
        /// </summary>
        internal const string XmlElementGeneratedDate = "GENERATED_DATE";
        internal const string XmlElementGsm = "GSM";
        internal const string XmlElementWcdma = "WCDMA";
        internal const string XmlElementCdma = "CDMA";
        internal const string XmlElementWimax = "WIMAX";
        internal const string XmlElementLte = "LTE";
        internal const string XmlElementTdscdma = "TDSCDMA";
        internal const string XmlElementEvDo = "EV-DO";
        internal const string XmlElementTdma = "TDMA";
        internal const string XmlElementWifi = "WIFI";
        internal const string XmlElementSites = "SITES";
        internal const string XmlElementNorriraCellExport = "NORRIRA_CELL_EXPORT";
        internal const string XmlElementCellList = "CELL_LIST";

        /// <summary>
        /// Per-cell names; a cell state such as XmlStateTdscdmaCell finishes on its own cell tag,
        /// stores leaf values such as CELLNAME, and pushes a nested state for POSITION, ANTENNA,
        /// PRIBENIA, NEIGHBOR_LIST and INFORMATION.
        /// </summary>
        internal const string XmlElementCdmaCell = "CDMA_CELL";
        internal const string XmlElementGsmCell = "GSM_CELL";
        internal const string XmlElementWcdmaCell = "WCDMA_CELL";
        internal const string XmlElementWimaxCell = "WIMAX_CELL";
        internal const string XmlElementLteCell = "LTE_CELL";
        internal const string XmlElementEvDoCell = "EV-DO_CELL";
        internal const string XmlElementWifiCell = "WIFI_CELL";
        internal const string XmlElementTdscdmaCell = "TDSCDMA_CELL";
        internal const string XmlElementCellname = "CELLNAME";
        internal const string XmlElementCellNumber = "CELL_NUMBER";
        internal const string XmlElementCellType = "CELL_TYPE";
        internal const string XmlElementPosition = "POSITION";
        internal const string XmlElementGeodeticDatum = "GEODETIC_DATUM";
        internal const string XmlElementLatitude = "LATITUDE";
        internal const string XmlElementLongitude = "LONGITUDE";
        internal const string XmlElementAltitude = "ALTITUDE";
        /// <summary>
        /// PRIBENIA is both the tag that makes a cell state push a child state and the closing tag
        /// on which XmlStateLtePribenia pops itself.
        /// </summary>
        internal const string XmlElementPribenia = "PRIBENIA";
        internal const string XmlElementGalsaren = "GALSAREN";
        internal const string XmlElementMncLength = "MNC_LENGTH";
        internal const string XmlElementMnc = "MNC";
        internal const string XmlElementLac = "LAC";
        internal const string XmlElementCi = "CI";
        internal const string XmlElementBsic = "BSIC";
        internal const string XmlElementNcc = "NCC";
        internal const string XmlElementBcc = "BCC";
        internal const string XmlElementChannelInfo = "CHANNEL_INFO";
        internal const string XmlElementBcch = "BCCH";
        internal const string XmlElementTch = "TCH";
        internal const string XmlElementArfcn = "ARFCN";
        internal const string XmlElementBand = "BAND";
        internal const string XmlElementRac = "RAC";
        internal const string XmlElementLocalcellid = "LOCALCELLID";
        internal const string XmlElementSc = "SC";
        internal const string XmlElementUarfcnDl = "UARFCN_DL";
        internal const string XmlElementRncId = "RNC_ID";
        internal const string XmlElementUra = "URA";
        internal const string XmlElementTimeOffset = "TIME_OFFSET";
        internal const string XmlElementCpichPower = "CPICH_POWER";
        internal const string XmlElementMaxTxPower = "MAX_TX_POWER";
        internal const string XmlElementNodeB = "NODE_B";
        internal const string XmlElementNodeBStatus = "NODE_B_STATUS";
        internal const string XmlElementAntenna = "ANTENNA";
        internal const string XmlElementDirection = "DIRECTION";
        internal const string XmlElementBeamWidth = "BEAM_WIDTH";
        internal const string XmlElementGain = "GAIN";
        internal const string XmlElementEirp = "EIRP";
        internal const string XmlElementHeight = "HEIGHT";
        internal const string XmlElementPolarization = "POLARIZATION";
        internal const string XmlElementElectricalTilt = "ELECTRICAL_TILT";
        internal const string XmlElementMechanicalTilt = "MECHANICAL_TILT";
        internal const string XmlElementType = "TYPE";
        internal const string XmlElementNeighborList = "NEIGHBOR_LIST";
        internal const string XmlElementInformation = "INFORMATION";
        internal const string XmlElementInfo = "INFO";
        /// <summary>
        /// Attribute names rather than elements; XmlAttrSystemType is read with GetAttribute on the
        /// CELLNAME start tag to choose the cell's radio technology.
        /// </summary>
        internal const string XmlAttrSystemType = "SYSTEM_TYPE";
        internal const string XmlAttrInfoCategory = "INFO_CATEGORY";

        internal const string XmlElementSite = "SITE";
        internal const string XmlElementSiteList = "SITE_LIST";
        internal const string XmlElementSiteName = "SITE_NAME";
        internal const string XmlElementSiteId = "SITE_ID";
        internal const string XmlElementLocation = "LOCATION";

        internal const string XmlElementPnOffset = "PN_OFFSET";

        internal const string XmlElementNorriraInternal = "NORRIRA_INTERNAL";
        internal const string XmlElementCdmaChannelInfo = "CDMA_CHANNEL_INFO";
        internal const string XmlElementWimaxChannelInfo = "WIMAX_CHANNEL_INFO";
        internal const string XmlElementRepeaterList = "REPEATER_LIST";
        internal const string XmlElementChannel = "CHANNEL";

        internal const string XmlElementMacAddress = "MAC_ADDRESS";
        internal const string XmlElementSsid = "SSID";
        internal const string XmlElementFrequency = "FREQUENCY";

        internal const string XmlElementPreambleIndex = "PREAMBLE_INDEX";
        internal const string XmlElementBaseStationId = "BASE_STATION_ID";
        internal const string XmlElementOperatorId = "OPERATOR_ID";
        internal const string XmlElementSectorId = "SECTOR_ID";

        internal const string XmlElementTac = "TAC";
        internal const string XmlElementPci = "PCI";
        internal const string XmlElementPcig = "PCIG";
        internal const string XmlElementPhysicalLayerCellId = "PHYSICAL_LAYER_CELL_ID";

        internal const string XmlElementTa = "TA";
        internal const string XmlElementRsPower = "RS_POWER";
        internal const string XmlElementLtePribenia = "LTE_PRIBENIA";
        internal const string XmlElementEarfcnDl = "EARFCN_DL";

        internal const string XmlElementENodeB = "ENODE_B";
        internal const string XmlElementENodeBStatus = "ENODE_B_STATUS";
        internal const string XmlElementLteBandwidth = "LTE_BANDWIDTH";

        internal const string XmlElementCpi = "CPI";


        /// <summary>
        /// Subclasses pass the reader they were created with, so a child state shares its parent's
        /// context.
        /// </summary>
        internal XmlState(XmlCellFileReader reader)
        {
            stateContext = reader;
        }


        /// <summary>
        /// Read-only, so the context cannot be swapped after construction.
        /// </summary>
        internal XmlCellFileReader StateContext { get { return stateContext; } }


        /// <summary>
        /// In the shown implementations an opening tag either marks a leaf value to capture, pushes
        /// a child state, or goes to SetSkipTag.
        /// </summary>
        internal abstract void OnStartElement(string elementName);
        /// <summary>
        /// The shown states convert captured text into fields here, and pop themselves when their
        /// own element closes.
        /// </summary>
        internal abstract void OnEndElement(string elementName);
        /// <summary>
        /// Value-holding states keep the latest text and parse it at the next end tag; container
        /// states ignore it.
        /// </summary>
        internal abstract void OnText(string text);
    }
}
