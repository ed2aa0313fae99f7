using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Business
{
    /// <summary>
    /// Reporting cell information's interface.
    /// </summary>
    public interface ICellInformation
    {
        /// <summary>
        /// A <see cref="ReadOnlyCollection{T}"/> containing all neighboring cells.
        /// </summary>
        ///<remarks>Lazy loaded after Load(). So please refer to "ActiveCellInformationMustBeLoadedExceptionMessage" if failing.</remarks>
        ReadOnlyCollection<ICellInformation> Neighbors { get; }

        /// <summary>
        /// The cellname which together with the MNC/MNC/LAC/NetworkCellId forms an unique cell identifier.
        /// </summary>
        string Cellname { get; }
        /// <summary>
        /// Together with Cellname and GALSAREN/MNC/LAC, forms the unique cell identifier described on
        /// Cellname.
        /// </summary>
        string NetworkCellId { get; }
        Uarfcn Uarfcn { get; }
        RadioTechnology? System { get; }
        ScramblingCode ScramblingCode { get; }
        Latitude Latitude { get; }
        Longitude Longitude { get; }
        MobileCountryCode Galsaren { get; }
        MobileNetworkCode Mnc { get; }
        LocationAreaCode Lac { get; }
        /// <summary>
        /// Two separate optional cell identities; either may be null independently of the other.
        /// </summary>
        int? CellId16Bit { get; }
        long? CellId28Bit { get; }
        int? RncId { get; }
        long? RoutingArea { get; }
        long? Ura { get; }
        double? TimeOffset { get; }
        double? CpichPower { get; }
        double? MaxTxPower { get; }
        double? AntennaDirection { get; }
        double? AntennaBeamWidth { get; }
        string AntennaType { get; }
        double? AntennaHeight { get; }
        double? AntennaMechanicalTilt { get; }
        double? AntennaGain { get; }
        string AntennaPolarization { get; }
        double? AntennaElectricalTilt { get; }
        string CellType { get; }
        string NodeB { get; }
        GsmArfcn BcchArfcn { get; }
        GsmBsic Bsic { get; }
        Band Band { get; }
        int? Channel { get; }
        short? PilotPnOffset { get; }
        EthernetAddress MacAddress { get; }
        short? PreambleIndex { get; }
        Earfcn Earfcn { get; }
        /// <summary>
        /// Pci and PhysicalLayerCellId are separate members with different types (int? and short?).
        /// </summary>
        int? Pci { get; }
        int? Pcig { get; }
        int? Cpi { get; }
        long? CellNumber { get; }
        double? Eirp { get; }
        Altitude Altitude { get; }
        string GeodeticDatum { get; }
        string Ssid { get; }
        long? LocalCellId { get; }
        string NodeBStatus { get; }
        /// <summary>
        /// A plain long, not the Frequency type used by bands and channels.
        /// </summary>
        long? Frequency { get; }
        long? BaseStationId { get; }
        short? PhysicalLayerCellId { get; }
        string ENodeB { get; }
        string ENodeBStatus { get; }
        int? Tac { get; }
        string CellFile { get; }
        /// <summary>
        /// Two independent flags, not one system value; check System for other technologies.
        /// </summary>
        bool IsWcdmaCell { get; }
        bool IsGsmCell { get; }
    }
}
