/*
 * Holds the values read from a cell file for one cell, with every typed radio identifier starting
 * at its invalid marker and the nullable ones at null. Neighbor cells sit in a dictionary keyed by
 * neighbor index and are filled one attribute at a time by the AddNeighbor methods. Each of those
 * methods creates the neighbor on first use and gives it the same CellFile. Some identifiers are
 * derived from each other: CellId28Bit splits into and rebuilds from CellId16Bit and RncId, and
 * PhysicalLayerCellId splits into and rebuilds from Pci and Pcig. IsGsmCell and IsWcdmaCell use
 * System when it names the technology and otherwise fall back to which channel number is valid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// This class contains information about a cell
    /// </summary>
    public class CellInformation: ICellInformation
    {
        /// <summary>
        /// GSM traffic channels, appended by AddTchChannel in call order with no duplicate check.
        /// </summary>
        private readonly List<GsmTchChannel> tchChannels;
        /// <summary>
        /// Category and value pairs kept in insertion order; entries with a null or empty category
        /// are dropped by AddCellInformation.
        /// </summary>
        private readonly List<Tuple<string,string>> cellInformation;
        private readonly List<Tuple<string, string>> antennaInformation;
        /// <summary>
        /// Explicit value stored by the PhysicalLayerCellId setter; while null, the getter computes
        /// the value from Pcig and Pci instead.
        /// </summary>
        private short? physicalLayerCellId;

        /// <summary>
        /// Each typed identifier starts at its invalid marker, so IsValid checks such as those in
        /// IsGsmCell treat unset values as absent. The AddNeighbor methods also use this
        /// constructor, so each neighbor reports the same CellFile as its parent.
        /// </summary>
        internal CellInformation(string cellFile)
        {
            this.tchChannels = new List<GsmTchChannel>();
            this.cellInformation = new List<Tuple<string, string>>();
            this.antennaInformation = new List<Tuple<string, string>>();
            this.CellFile = cellFile;
            this.Latitude = Latitude.Invalid;
            this.Longitude = Longitude.Invalid;
            this.Uarfcn = Uarfcn.InvalidValue;
            this.ScramblingCode = ScramblingCode.InvalidValue;
            this.BcchArfcn = GsmArfcn.InvalidValue;
            this.Galsaren = MobileCountryCode.InvalidValue;
            this.Mnc = MobileNetworkCode.InvalidValue;
            this.Lac = LocationAreaCode.InvalidValue;
            this.Bsic = GsmBsic.InvalidValue;
            this.Earfcn = Earfcn.InvalidValue;
            this.MacAddress = EthernetAddress.InvalidValue;
            this.NeighborCells = new Dictionary<int, ICellInformation>();
        }

        /// <summary>
        /// A null id is ignored. Otherwise the neighbor is created if missing, and the CellId28Bit
        /// setter splits the id into the neighbor's CellId16Bit and RncId.
        /// </summary>
        internal void AddNeighborCellId28Bit(int neighborIndex, long? cellId28Bit)
        {
            if (cellId28Bit != null && !this.NeighborCells.ContainsKey(neighborIndex))
            {
                this.NeighborCells[neighborIndex] = new CellInformation(this.CellFile);
            }
            if (cellId28Bit != null)
            {
                ((CellInformation)this.NeighborCells[neighborIndex]).CellId28Bit = cellId28Bit;
            }
        }

        /// <summary>
        /// Sets only the neighbor's CellId16Bit and leaves any RncId already stored on that
        /// neighbor unchanged; a null id adds nothing.
        /// </summary>
        internal void AddNeighborCellId16Bit(int neighborIndex, long? cellId1Bbit)
        {
            if (cellId1Bbit != null)
            {
                if (this.NeighborCells.ContainsKey(neighborIndex))
                {
                    ((CellInformation)this.NeighborCells[neighborIndex]).CellId16Bit = (int)cellId1Bbit.Value;
                }
                else
                {
                    this.NeighborCells[neighborIndex] = new CellInformation(this.CellFile) { CellId16Bit = (int)cellId1Bbit.Value };
                }
            }
        }

        internal void AddNeighborRncId(int neighborIndex, long? rncId)
        {
            if (rncId != null)
            {
                // The neighbor is created on first use, so a later AddNeighbor call for the same
                // index fills in the same object.
                if (!this.NeighborCells.ContainsKey(neighborIndex))
                {
                    this.NeighborCells[neighborIndex] = new CellInformation(this.CellFile);
                }
                ((CellInformation)this.NeighborCells[neighborIndex]).RncId = (int)rncId.Value;
            }
        }

        internal void AddNeighborLac(int neighborIndex, LocationAreaCode lac)
        {
            // An invalid LAC neither creates the neighbor nor overwrites one already stored.
            if (lac.IsValid)
            {
                if (!this.NeighborCells.ContainsKey(neighborIndex))
                {
                    this.NeighborCells[neighborIndex] = new CellInformation(this.CellFile);
                }
                ((CellInformation)this.NeighborCells[neighborIndex]).Lac = lac;
            }
        }

        /// <summary>
        /// Unlike the other neighbor adders, this method has no null or validity guard: it always
        /// creates or updates the entry and overwrites its name and system, even with null.
        /// </summary>
        internal void AddNeighbor(int count, string cellname, RadioTechnology system)
        {
            if (!this.NeighborCells.ContainsKey(count))
            {
                this.NeighborCells[count] = new CellInformation(this.CellFile);
            }

            var n = (CellInformation)this.NeighborCells[count];
            n.Cellname = cellname;
            n.System = system;
        }

        public ReadOnlyCollection<ICellInformation> Neighbors 
        {
            get
            {
                // Returns a snapshot copy in the dictionary's enumeration order, which is not
                // guaranteed to follow the neighbor index; neighbors added later do not appear in
                // a snapshot already returned.
                return this.NeighborCells.Values.ToList().AsReadOnly();
            }
        }

        internal void AddTchChannel(short arfcn, Band band)
        {
            this.tchChannels.Add(new GsmTchChannel(arfcn,band));
        }

        public string Cellname 
        { 
            get; 
            internal set; 
        }
        public string NetworkCellId 
        { 
            get; 
            internal set; 
        }
        public Uarfcn Uarfcn 
        { 
            get; 
            internal set; 
        }
        public RadioTechnology? System 
        { 
            get; 
            internal set; 
        }
        public ScramblingCode ScramblingCode 
        { 
            get; 
            internal set; 
        }
        public Latitude Latitude 
        { 
            get; 
            internal set; 
        }
        public Longitude Longitude 
        { 
            get; 
            internal set; 
        }
        public MobileCountryCode Galsaren 
        { 
            get; 
            internal set; 
        }
        public MobileNetworkCode Mnc 
        { 
            get; 
            internal set; 
        }
        public LocationAreaCode Lac 
        { 
            get; 
            internal set; 
        }
        public int? CellId16Bit 
        { 
            get; 
            internal set; 
        }
        public long? CellId28Bit
        {
            get
            {
                // A GSM cell yields the 16-bit id alone, and a WCDMA cell yields RncId shifted
                // above it. For example, CellId16Bit 7 and RncId 5 give 7 | (5 << 16) = 327687.
                // Any other technology, or a missing part, yields null.
                long? result = null;
                if (this.CellId16Bit != null)
                {
                    // IsGsmCell is tested first, so a cell that also passes IsWcdmaCell is treated
                    // as GSM.
                    if (this.IsGsmCell)
                    {
                        result = this.CellId16Bit;
                    }
                    else if (this.IsWcdmaCell)
                    {
                        if (this.RncId != null)
                        {
                            result = this.CellId16Bit | (this.RncId.GetValueOrDefault() << 16);
                        }
                    }
                }

               return result;
            }

            internal set
            {
                if (value != null)
                {
                    // The low 16 bits become CellId16Bit and bits 16 to 27 become RncId, so 327687
                    // splits into 7 and 5. On a GSM cell, reading the value back gives only 7.
                    this.CellId16Bit = (int)(value.Value & 65535);
                    this.RncId = (int)((value.Value & 268369920) >> 16);
                }
                else
                {
                    // Clearing the combined id also clears both parts.
                    this.CellId16Bit = null;
                    this.RncId = null;
                }
            }
        }
        public int? RncId 
        { 
            get; 
            internal set; 
        }
        public long? RoutingArea 
        { 
            get; 
            internal set; 
        }
        public long? Ura 
        { 
            get; 
            internal set; 
        }
        public double? TimeOffset 
        { 
            get; 
            internal set; 
        }
        public double? CpichPower
        {
            get;
            internal set;
        }
        public double? MaxTxPower 
        { 
            get; 
            internal set; 
        }
        public double? AntennaDirection 
        { 
            get; 
            internal set; 
        }
        public double? AntennaBeamWidth 
        { 
            get; 
            internal set; 
        }
        public string AntennaType 
        { 
            get; 
            internal set; 
        }
        public double? AntennaHeight 
        { 
            get; 
            internal set; 
        }
        public double? AntennaMechanicalTilt 
        { 
            get; 
            internal set; 
        }
        public double? AntennaGain 
        { 
            get; 
            internal set; 
        }
        public string AntennaPolarization 
        { 
            get; 
            internal set; 
        }
        public double? AntennaElectricalTilt 
        { 
            get; 
            internal set; 
        }
        public string CellType 
        { 
            get; 
            internal set; 
        }
        public string NodeB 
        { 
            get; 
            internal set; 
        }
        public GsmArfcn BcchArfcn 
        { 
            get; 
            internal set; 
        }
        public GsmBsic Bsic 
        { 
            get; 
            internal set; 
        }
        public Band Band 
        { 
            get; 
            internal set; 
        }
        public int? Channel 
        { 
            get; 
            internal set; 
        }
        public short? PilotPnOffset 
        { 
            get; 
            internal set; 
        }
        public EthernetAddress MacAddress 
        { 
            get; 
            internal set; 
        }
        public short? PreambleIndex 
        { 
            get; 
            internal set; 
        }
        public Earfcn Earfcn 
        { 
            get; 
            internal set; 
        }
        public int? Pci 
        { 
            get; 
            internal set; 
        }
        public int? Pcig 
        { 
            get; 
            internal set; 
        }
        public int? Cpi 
        { 
            get; 
            internal set; 
        }
        public long? CellNumber 
        { 
            get; 
            internal set; 
        }
        public double? Eirp 
        { 
            get; 
            internal set; 
        }
        public Altitude Altitude 
        { 
            get; 
            internal set; 
        }
        public string GeodeticDatum 
        { 
            get; 
            internal set; 
        }
        public string Ssid 
        { 
            get; 
            internal set; 
        }
        public long? LocalCellId
        {
            get
            {
                // Alias for CellId28Bit: reads and writes go through the same split into
                // CellId16Bit and RncId.
                return this.CellId28Bit;
            }
            internal set
            {
                this.CellId28Bit = value;
            }
        }
        public string NodeBStatus 
        { 
            get; 
            internal set; 
        }
        public long? Frequency 
        { 
            get; 
            internal set; 
        }
        public long? BaseStationId 
        { 
            get; 
            internal set; 
        }

        public short? PhysicalLayerCellId
        {
            get
            {
                // An explicitly set value takes priority over the computed one, even if Pci or
                // Pcig were changed separately afterwards.
                if (this.physicalLayerCellId != null)
                {
                    return this.physicalLayerCellId;
                }

                // PCIGPU = 3 * PCI_Group (0-1007)
                // PCIU = PCI_Sector (0-2)
                // PostPCI = PCIGPU Si PCIU
                short? result = null;
                // Both parts are required. For example, Pcig 10 and Pci 2 give 10 * 3 + 2 = 32,
                // and a missing Pcig gives null.
                if (this.Pci != null)
                {
                    int? temp = null;
                    if (this.Pcig != null)
                    {
                        temp = this.Pcig.GetValueOrDefault() * 3;
                    }
                    if (this.Pci != null && temp != null)
                    {
                        result = (short)(this.Pci.GetValueOrDefault() + temp.GetValueOrDefault());
                    }
                }

                return result;
            }

            internal set 
            {
                // Splits the value back into its parts: 32 gives Pcig 10 and Pci 2. Setting null
                // clears all three values, so the getter then also returns null.
                this.physicalLayerCellId = value;
                this.Pcig = (value == null) ? (int?)null : value.Value / 3;
                this.Pci = (value == null) ? (int?)null : value.Value % 3;
            }
        }
        
        public string ENodeB
        { 
            get; 
            internal set; 
        }
        public string ENodeBStatus 
        { 
            get; 
            internal set; 
        }
        public int? Tac 
        { 
            get; 
            internal set; 
        }

        /// <summary>
        /// Set only in the constructor and passed on to every neighbor created from this cell.
        /// </summary>
        public string CellFile
        {
            get;
            private set;
        }

        internal void AddCellInformation(string infoCategory, string information)
        {
            // Null or empty categories are skipped; the value itself may be null, and repeated
            // categories are all kept.
            if(!string.IsNullOrEmpty(infoCategory))
            {
                this.cellInformation.Add(new Tuple<string, string>(infoCategory, information));
            }
        }

        /// <summary>
        /// Same rules as AddCellInformation, but stored in the separate antenna list.
        /// </summary>
        internal void AddAntennaInformation(string infoCategory, string information)
        {
            if(!string.IsNullOrEmpty(infoCategory))
            {
                this.antennaInformation.Add(new Tuple<string, string>(infoCategory, information));
            }
        }

        public bool IsWcdmaCell
        {
            get
            {
                // A System other than WCDMA does not return false here; it falls through to the
                // channel check below.
                if (this.System != null)
                {
                    switch (this.System.Value)
                    {
                        case RadioTechnology.WCDMA:
                            return true;
                    }
                }

                // Without a System match, the cell counts as WCDMA only when it has a valid UARFCN
                // and no valid BCCH ARFCN.
                return !this.BcchArfcn.IsValid && this.Uarfcn.IsValid;
            }
        }

        public bool IsGsmCell
        {
            get
            {
                if (this.System != null)
                {
                    switch (this.System.Value)
                    {
                        case RadioTechnology.GSM:
                            return true;
                    }
                }

                // Mirror of the WCDMA fallback: the cell counts as GSM only when it has a valid
                // BCCH ARFCN and no valid UARFCN.
                return this.BcchArfcn.IsValid && !this.Uarfcn.IsValid;
            }
        }
        
        /// <summary>
        /// Keyed by the neighbor index given to the AddNeighbor methods. Those methods cast entries
        /// back to CellInformation, so every value stored here must be of that type.
        /// </summary>
        internal Dictionary<int, ICellInformation> NeighborCells { get; set; }
    }
}
