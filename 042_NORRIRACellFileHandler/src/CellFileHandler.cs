/*
 * Loads cell description files and answers lookups against the cells they contain. LoadCellFiles
 * clears all earlier state, sends each file to a tab reader or an XML reader by its extension, and
 * records problems in one shared error list. It then appends tab cells before XML cells to
 * cellInfoList and replaces neighbor entries with the matching loaded cells. InitSearchMaps
 * finally rebuilds every lookup dictionary from cellInfoList. The Search methods only read those
 * dictionaries, so their results reflect the most recent load.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler {
    /// <summary>
    /// Holds one loaded set of cells at a time, and every call to LoadCellFiles replaces it. The
    /// search dictionaries are derived data: they must be rebuilt with InitSearchMaps whenever
    /// cellInfoList changes, or lookups will return stale or missing cells.
    /// </summary>
    public class CellFileHandler : ICellFileHandler {
        /// <summary>
        /// Paths of files accepted during the current load, because they exist and have a supported
        /// extension, whether or not they yielded cells.
        /// </summary>
        private readonly List<string> loadedCellFiles;
        private readonly List<ICellInformation> cellInfoList;
        /// <summary>
        /// Shared with both readers and with the Add*Item helpers, so read, file and duplicate
        /// problems all end up in this one list.
        /// </summary>
        private readonly List<CellFileError> errors;
#region nonSerializable
        /// <summary>
        /// Dictionaries keyed by a single cell hold one cell per key, and the first or last one
        /// indexed wins as described in each Add helper. Dictionaries with List values keep every
        /// cell sharing a key.
        /// </summary>
        private readonly Dictionary<GsmCellGlobalIdentity, ICellInformation> pribeniaToCellMap;
        private readonly Dictionary<Tuple<GsmArfcn, GsmBsic>, List<ICellInformation>> bcchArfcnBsicToCellMap;
        private readonly Dictionary<Tuple<Uarfcn, ScramblingCode>, List<ICellInformation>> uarfcnScramblingCodeToCellMap;
        private readonly Dictionary<long, ICellInformation> cellId28BitToCellMap;
        private readonly Dictionary<Tuple<int, LocationAreaCode>, ICellInformation> cellIdAndLacToCellMap;
        private readonly Dictionary<Tuple<RadioTechnology, Band, int, short>, List<ICellInformation>> cellSearchChannelPnOffsetBandMap;
        private readonly Dictionary<EthernetAddress, ICellInformation> macAddressToCellMap;
        private readonly Dictionary<Tuple<Band, short, short>, List<ICellInformation>> bandChannelToCellMap;
        private readonly Dictionary<Tuple<Earfcn, int>, List<ICellInformation>> earfcnCellIdentityToCellMap;
        private readonly Dictionary<Tuple<Uarfcn, int>, List<ICellInformation>> uarfcnCellParameterIdToCellMap;
#endregion

        public CellFileHandler() {
            loadedCellFiles = new List<string>();
            cellInfoList = new List<ICellInformation>();
            errors = new List<CellFileError>();
            pribeniaToCellMap = new Dictionary<GsmCellGlobalIdentity, ICellInformation>();
            bcchArfcnBsicToCellMap = new Dictionary<Tuple<GsmArfcn, GsmBsic>, List<ICellInformation>>();
            uarfcnScramblingCodeToCellMap = new Dictionary<Tuple<Uarfcn, ScramblingCode>, List<ICellInformation>>();
            cellId28BitToCellMap = new Dictionary<long, ICellInformation>();
            cellIdAndLacToCellMap = new Dictionary<Tuple<int, LocationAreaCode>, ICellInformation>();
            cellSearchChannelPnOffsetBandMap = new Dictionary<Tuple<RadioTechnology, Band, int, short>, List<ICellInformation>>();
            macAddressToCellMap = new Dictionary<EthernetAddress, ICellInformation>();
            bandChannelToCellMap = new Dictionary<Tuple<Band, short, short>, List<ICellInformation>>();
            earfcnCellIdentityToCellMap = new Dictionary<Tuple<Earfcn, int>, List<ICellInformation>>();
            uarfcnCellParameterIdToCellMap = new Dictionary<Tuple<Uarfcn, int>, List<ICellInformation>>();
        }

        /// <summary>
        /// The load always starts from a clean state, so a null filenames leaves the handler empty
        /// with no errors. A missing file adds a FileNotFound error and an unknown extension adds
        /// an InvalidFileType error, and processing then continues with the next name.
        /// </summary>
        public void LoadCellFiles(IEnumerable<string> filenames, string localeSeparator, string xmlSchemaDirectory) {
            RemoveAllCellFiles();
            if (filenames != null) {
                var xmlCellList = new List<ICellInformation>();
                var tabCellList = new List<ICellInformation>();

                // Both readers get their own output list but share the errors list, so read
                // failures land next to the handler's own errors.
                var xmlReader = new XmlCellFileReader(xmlCellList, errors);
                var tabReader = new TabCellFileReader(tabCellList, errors);

                foreach (var filename in filenames) {
                    if (File.Exists(filename)) {
                        var ext = Path.GetExtension(filename);
                        // The extension test ignores case, so "A.CEL" and "a.cel" are both read as
                        // tab files.
                        if (".cel".Equals(ext, StringComparison.OrdinalIgnoreCase)) {
                            loadedCellFiles.Add(filename);
                            tabReader.AddCellFile(filename, localeSeparator);
                        } else if (".xcel".Equals(ext, StringComparison.OrdinalIgnoreCase)) {
                            if (string.IsNullOrEmpty(xmlSchemaDirectory)) {
                                // When this throws, no cells have reached cellInfoList yet, but
                                // files accepted earlier in the same call stay in loadedCellFiles.
                                throw new ArgumentException("Invalid schema directory", "xmlSchemaDirectory");
                            }
                            loadedCellFiles.Add(filename);
                            xmlReader.AddCellFile(filename, xmlSchemaDirectory);
                        } else {
                            errors.Add(new CellFileError(filename, CellFileErrorValue.InvalidFileType, filename));
                        }
                    } else {
                        errors.Add(new CellFileError(filename, CellFileErrorValue.FileNotFound, filename));
                    }
                }
                // Order is important! Tab cells must be processed before xml cells.
                if (tabCellList.Any()) {
                    foreach (var cell in tabCellList) {
                        cellInfoList.Add(cell);
                    }
                    PopulateNeighborCellsForTabFile(tabCellList);
                }
                if (xmlCellList.Any()) {
                    // XML neighbors are resolved by name and system among the XML cells
                    // themselves, so this runs before they are added. The InitSearchMaps call
                    // inside it therefore indexes only the tab cells.
                    PopulateNeighborCellsForXmlFile(xmlCellList);
                    foreach (var cell in xmlCellList) {
                        cellInfoList.Add(cell);
                    }
                }
                // Final rebuild, so every search dictionary now covers tab and XML cells together.
                InitSearchMaps();
            }
        }

        /// <summary>
        /// AsReadOnly wraps the live list rather than taking a snapshot, so a view obtained earlier
        /// shows the contents of later loads.
        /// </summary>
        public ReadOnlyCollection<string> LoadedCellFiles { get { return loadedCellFiles.AsReadOnly(); } }

        public ReadOnlyCollection<CellFileError> Errors { get { return errors.AsReadOnly(); } }

        public ReadOnlyCollection<ICellInformation> LoadedCells { get { return cellInfoList.AsReadOnly(); } }

        /// <summary>
        /// Returns a new list, so callers may modify the result without affecting the index. An
        /// unknown key gives an empty list.
        /// </summary>
        public IEnumerable<ICellInformation> SearchCellWithEarfcnAndCellIdentity(Earfcn earfcn, int cellIdentity) {
            var result = new List<ICellInformation>();
            var key = new Tuple<Earfcn, int>(earfcn, cellIdentity);
            if (earfcnCellIdentityToCellMap.ContainsKey(key)) {
                result.AddRange(earfcnCellIdentityToCellMap[key]);
            }
            return result;
        }

        /// <summary>
        /// Keeps only candidates with a valid position strictly closer than maxDistance, and
        /// returns an empty list when the query position is not valid. A candidate closer than
        /// every one seen so far goes to the front, so result[0] is the nearest. The remaining
        /// items are not sorted: with distances 5, 3 and 4 and a maxDistance of 10, the steps are
        /// [5], then [3,5], then [3,5,4].
        /// </summary>
        public IEnumerable<ICellInformation> SearchCellWithEarfcnCellIdentityAndPos(Earfcn earfcn, int cellIdentity,
            Latitude latitude, Longitude longitude, Distance maxDistance) {
            var result = new List<ICellInformation>();
            var smallestDistance = Distance.MaxValue;
            var pos = new GeographicalPosition(latitude, longitude);
            var key = new Tuple<Earfcn, int>(earfcn, cellIdentity);

            if (earfcnCellIdentityToCellMap.ContainsKey(key)) {
                foreach (var ci in earfcnCellIdentityToCellMap[key]) {
                    if (pos.ValidTwoDimensional && ci.Latitude.Valid && ci.Longitude.Valid) {
                        var cellPos = new GeographicalPosition(ci.Latitude, ci.Longitude);
                        var distance = cellPos.SurfaceDistance(pos);
                        if (distance < maxDistance) {
                            if (distance < smallestDistance) {
                                result.Insert(0, ci);
                                smallestDistance = distance;
                            } else {
                                result.Add(ci);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null both when no cell matches and when two or more cells share the key, so
        /// callers cannot tell those two cases apart.
        /// </summary>
        public ICellInformation SearchUniqueCellWithEarfcnCellIdentity(Earfcn earfcn, int cellIdentity) {
            var result = new List<ICellInformation>();
            var key = new Tuple<Earfcn, int>(earfcn, cellIdentity);
            if (earfcnCellIdentityToCellMap.ContainsKey(key)) {
                result.AddRange(earfcnCellIdentityToCellMap[key]);
            }
            return result.Count == 1 ? result[0] : null;
        }

        public IEnumerable<ICellInformation> SearchCellWithUarfcnAndScramblingCode(Uarfcn uarfcn, ScramblingCode scramblingCode) {
            var result = new List<ICellInformation>();
            var key = new Tuple<Uarfcn, ScramblingCode>(uarfcn, scramblingCode);
            if (uarfcnScramblingCodeToCellMap.ContainsKey(key)) {
                result.AddRange(uarfcnScramblingCodeToCellMap[key]);
            }
            return result;
        }

        /// <summary>
        /// Uses the same nearest-first insertion as the EARFCN position search. Only result[0] is
        /// certain to be the closest cell within maxDistance, and cells without a valid position
        /// are left out.
        /// </summary>
        public List<ICellInformation> SearchCellWithUarfcnScramblingCodeAndPos(Uarfcn uarfcn, ScramblingCode scramblingCode,
            Latitude latitude, Longitude longitude, Distance maxDistance) {
            var result = new List<ICellInformation>();
            var smallestDistance = Distance.MaxValue;
            var pos = new GeographicalPosition(latitude, longitude);
            var key = new Tuple<Uarfcn, ScramblingCode>(uarfcn, scramblingCode);
            if (uarfcnScramblingCodeToCellMap.ContainsKey(key)) {
                foreach (var ci in uarfcnScramblingCodeToCellMap[key]) {
                    if (pos.ValidTwoDimensional && ci.Latitude.Valid && ci.Longitude.Valid) {
                        var cellPos = new GeographicalPosition(ci.Latitude, ci.Longitude);
                        var distance = cellPos.SurfaceDistance(pos);
                        if (distance < maxDistance) {
                            if (distance < smallestDistance) {
                                result.Insert(0, ci);
                                smallestDistance = distance;
                            } else {
                                result.Add(ci);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null unless exactly one cell has this UARFCN and scrambling code pair.
        /// </summary>
        public ICellInformation SearchUniqueCellWithUarfcnScramblingCode(Uarfcn uarfcn, ScramblingCode scramblingCode) {
            var result = new List<ICellInformation>();
            var key = new Tuple<Uarfcn, ScramblingCode>(uarfcn, scramblingCode);
            if (uarfcnScramblingCodeToCellMap.ContainsKey(key)) {
                result.AddRange(uarfcnScramblingCodeToCellMap[key]);
            }
            return result.Count == 1 ? result[0] : null;
        }

        /// <summary>
        /// The 28-bit map holds the first cell indexed for each id, because later duplicates are
        /// reported as errors rather than stored.
        /// </summary>
        public ICellInformation SearchCellWithCellIdentity(long cellIdentity) {
            return cellId28BitToCellMap.ContainsKey(cellIdentity) ? cellId28BitToCellMap[cellIdentity] : null;
        }

        /// <summary>
        /// Returns the single cell for the id only if both positions are valid and the cell lies
        /// strictly within maxDistance. Otherwise it returns null.
        /// </summary>
        public ICellInformation SearchCellWithCellIdentityAndPos(long cellIdentity, Latitude latitude, Longitude longitude, Distance maxDistance) {
            ICellInformation result = null;
            var pos = new GeographicalPosition(latitude, longitude);
            if (cellId28BitToCellMap.ContainsKey(cellIdentity)) {
                var ci = cellId28BitToCellMap[cellIdentity];
                if (pos.ValidTwoDimensional && ci.Latitude.Valid && ci.Longitude.Valid) {
                    var cellPos = new GeographicalPosition(ci.Latitude, ci.Longitude);
                    var distance = cellPos.SurfaceDistance(pos);
                    if (distance < maxDistance) {
                        result = ci;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True once any file has been accepted, even if that file produced no cells.
        /// </summary>
        public bool AnyCellFilesLoaded {
            get { return LoadedCellFiles.Any(); }
        }

        public ICellInformation SearchCellFromPribenia(MobileCountryCode galsaren, MobileNetworkCode mnc, LocationAreaCode lac, GsmCellIdentity cellId) {
            return SearchCellFromPribenia(new GsmCellGlobalIdentity(galsaren, mnc, lac, cellId));
        }

        /// <summary>
        /// Tries an exact match on the full global identity first.
        /// </summary>
        public ICellInformation SearchCellFromPribenia(GsmCellGlobalIdentity pribenia)
        {
            ICellInformation ci;
            if (pribeniaToCellMap.TryGetValue(pribenia, out ci))
            {
                return ci;
            }
            // Falls back to the cell id and LAC alone, ignoring the other identity parts. The
            // fallback is skipped when the cell identity has no Int32 form, since ToInt32 yields a
            // nullable value.
            var pribeniaCellId = pribenia.CellIdentity.ToInt32();
            if (pribeniaCellId != null && cellIdAndLacToCellMap.TryGetValue(new Tuple<int, LocationAreaCode>(pribeniaCellId.Value, pribenia.LocationAreaCode), out ci))
            {
                return ci;
            }

            return null;
        }

        /// <summary>
        /// Clears the lists, then rebuilds the search maps from the now empty cellInfoList, which
        /// leaves every dictionary empty.
        /// </summary>
        private void RemoveAllCellFiles() {
            cellInfoList.Clear();
            errors.Clear();
            loadedCellFiles.Clear();
            InitSearchMaps();
        }

        /// <summary>
        /// Resolves an XML cell's neighbor entries by matching their Cellname and System against
        /// the other XML cells of this load.
        /// </summary>
        private void PopulateNeighborCellsForXmlFile(List<ICellInformation> xmlCellInformationList) {
            InitSearchMaps();
            var cellNameAndSystemMap = new Dictionary<Tuple<string, RadioTechnology>, ICellInformation>();
            foreach (var cellInfo in xmlCellInformationList) {
                // Cells without a System cannot be found as neighbors. Dictionary.Add throws
                // ArgumentException if two XML cells share the same name and system.
                if (cellInfo.System != null) {
                    cellNameAndSystemMap.Add(new Tuple<string, RadioTechnology>(cellInfo.Cellname, cellInfo.System.Value), cellInfo);
                }
            }

            foreach (var cellInfo in xmlCellInformationList) {
                // Only CellInformation instances have their NeighborCells rewritten; other
                // ICellInformation implementations are skipped.
                var info = cellInfo as CellInformation;
                if (info != null) {
                    var neighborCells = new Dictionary<int, ICellInformation>();
                    foreach (var pair in info.NeighborCells) {
                        var cell = pair.Value;
                        var key = pair.Key;
                        // Neighbor entries without a name or system, or with no matching cell, are
                        // left as they are.
                        if (!string.IsNullOrEmpty(cell.Cellname)) {
                            if (cell.System != null) {
                                ICellInformation ci;
                                if (cellNameAndSystemMap.TryGetValue(
                                    new Tuple<string, RadioTechnology>(cell.Cellname, cell.System.Value),
                                    out ci)) {
                                    neighborCells.Add(key, ci);
                                }
                            }
                        }
                    }
                    // Replacements are collected first and written afterwards, because writing
                    // into NeighborCells while enumerating it could invalidate the enumerator.
                    foreach (var key in neighborCells.Keys) {
                        info.NeighborCells[key] = neighborCells[key];
                    }
                }
            }
        }

        /// <summary>
        /// Resolves tab-file neighbor entries to loaded cells by their id, using the search maps
        /// built from cellInfoList.
        /// </summary>
        private void PopulateNeighborCellsForTabFile(IEnumerable<ICellInformation> tabCellInformationList) {
            // At this point cellInfoList holds only the tab cells of this load, so neighbors can
            // resolve only to tab cells.
            InitSearchMaps();

            foreach (var cellInfo in tabCellInformationList) {
                var info = cellInfo as CellInformation;
                if (info != null) {
                    var neighborCells = new Dictionary<int, ICellInformation>();
                    foreach (var pair in info.NeighborCells) {
                        var cell = pair.Value;
                        var key = pair.Key;
                        // A neighbor with a 28-bit id is matched on that id alone. If no cell has
                        // that id, it does not fall back to the 16-bit id and LAC, because of the
                        // else-if.
                        if (cell.CellId28Bit != null) {
                            ICellInformation ci;
                            if (cellId28BitToCellMap.TryGetValue(cell.CellId28Bit.Value, out ci)) {
                                neighborCells.Add(key, ci);
                            }
                        } else if (cell.CellId16Bit != null && cell.Lac != null && cell.Lac.IsValid) {
                            var key2 = new Tuple<int, LocationAreaCode>(cell.CellId16Bit.Value, cell.Lac);
                            ICellInformation ci;
                            if (cellIdAndLacToCellMap.TryGetValue(key2, out ci)) {
                                neighborCells.Add(key, ci);
                            }
                        }
                    }
                    foreach (var key in neighborCells.Keys) {
                        info.NeighborCells[key] = neighborCells[key];
                    }
                }
            }
        }

        /// <summary>
        /// Clears and refills every dictionary from cellInfoList, in list order. Cells appear in
        /// index order, so when first-wins maps meet a duplicate, the tab cell is kept over the XML
        /// cell. Each rebuild appends any duplicate-id errors it finds to errors.
        /// </summary>
        private void InitSearchMaps() {
            pribeniaToCellMap.Clear();
            bcchArfcnBsicToCellMap.Clear();
            uarfcnScramblingCodeToCellMap.Clear();
            cellId28BitToCellMap.Clear();
            cellIdAndLacToCellMap.Clear();
            cellSearchChannelPnOffsetBandMap.Clear();
            macAddressToCellMap.Clear();
            bandChannelToCellMap.Clear();
            earfcnCellIdentityToCellMap.Clear();
            uarfcnCellParameterIdToCellMap.Clear();

            foreach (var cellInfo in cellInfoList) {
                AddPribeniaCellItem(cellInfo);
                AddBcchArfcnBsicCellItem(cellInfo);
                AddUarfcnScramblingCodeCellItem(cellInfo);
                AddCellIdCellItem(cellInfo);
                AddCellIdAndLacCellItem(cellInfo);
                AddChannelPnOffsetBand(cellInfo);
                AddMacAddressCellItem(cellInfo);
                AddBandChannelCellItem(cellInfo);
                AddEarfcnCellIdentityCellItem(cellInfo);
                AddUarfcnCellParameterIdCellItem(cellInfo);
            }
        }

        /// <summary>
        /// Indexes only cells that have both a 16-bit id and a valid LAC. The first cell for a pair
        /// is kept, and a later cell for that pair gets a NonUniqueCell error, named in its text
        /// when it has a Cellname.
        /// </summary>
        private void AddCellIdAndLacCellItem(ICellInformation cellInfo) {
            if (cellInfo.CellId16Bit != null) {
                if (cellInfo.Lac.IsValid) {
                    var id = new Tuple<int, LocationAreaCode>(cellInfo.CellId16Bit.Value, cellInfo.Lac);
                    if (cellIdAndLacToCellMap.ContainsKey(id)) {
                        var sb = new StringBuilder();
                        sb.Append("CellId/Lac: ");
                        sb.Append(cellInfo.CellId16Bit.Value);
                        sb.Append("/");
                        sb.Append(cellInfo.Lac);
                        if (!string.IsNullOrEmpty(cellInfo.Cellname)) {
                            sb.Append(" | ");
                            sb.Append(cellInfo.Cellname);
                        }
                        // The error has an empty file name because at indexing time the cell's
                        // source file is not known here.
                        errors.Add(new CellFileError(string.Empty, CellFileErrorValue.NonUniqueCell, sb.ToString()));
                    } else {
                        cellIdAndLacToCellMap[id] = cellInfo;
                    }
                }
            }
        }

        /// <summary>
        /// Skips cells lacking a valid UARFCN or a Cpi value. Every cell sharing a pair is kept in
        /// the list.
        /// </summary>
        private void AddUarfcnCellParameterIdCellItem(ICellInformation cellInfo) {
            if (cellInfo.Uarfcn.IsValid && cellInfo.Cpi != null) {
                var key = new Tuple<Uarfcn, int>(cellInfo.Uarfcn, cellInfo.Cpi.Value);
                if (!uarfcnCellParameterIdToCellMap.ContainsKey(key)) {
                    uarfcnCellParameterIdToCellMap[key] = new List<ICellInformation>();
                }
                uarfcnCellParameterIdToCellMap[key].Add(cellInfo);
            }
        }

        /// <summary>
        /// The key pairs the EARFCN with PhysicalLayerCellId. This is the value the public EARFCN
        /// searches receive as their cellIdentity argument.
        /// </summary>
        private void AddEarfcnCellIdentityCellItem(ICellInformation cellInfo) {
            if (cellInfo.Earfcn.IsValid && cellInfo.PhysicalLayerCellId != null) {
                var key = new Tuple<Earfcn, int>(cellInfo.Earfcn, cellInfo.PhysicalLayerCellId.Value);
                if (!earfcnCellIdentityToCellMap.ContainsKey(key)) {
                    earfcnCellIdentityToCellMap[key] = new List<ICellInformation>();
                }
                earfcnCellIdentityToCellMap[key].Add(cellInfo);
            }
        }

        /// <summary>
        /// The key is Band, then PreambleIndex, then Channel. All three must be present, and
        /// Channel is cast to short to fit the key.
        /// </summary>
        private void AddBandChannelCellItem(ICellInformation cellInfo) {
            if (cellInfo.Band != null && cellInfo.PreambleIndex != null && cellInfo.Channel != null) {
                var key = new Tuple<Band, short, short>(cellInfo.Band, cellInfo.PreambleIndex.Value,
                    (short) cellInfo.Channel.Value);
                if (!bandChannelToCellMap.ContainsKey(key)) {
                    bandChannelToCellMap[key] = new List<ICellInformation>();
                }
                bandChannelToCellMap[key].Add(cellInfo);
            }
        }

        /// <summary>
        /// Unlike the other single-value maps, this one overwrites, so the last cell with a given
        /// MAC address wins and no error is recorded.
        /// </summary>
        private void AddMacAddressCellItem(ICellInformation cellInfo) {
            if (cellInfo.MacAddress.IsValid) {
                macAddressToCellMap[cellInfo.MacAddress] = cellInfo;
            }
        }

        /// <summary>
        /// Only cells whose System is Cdma1X or IS95 are indexed, and they also need a Band, a
        /// Channel and a PilotPnOffset.
        /// </summary>
        private void AddChannelPnOffsetBand(ICellInformation cellInfo) {
            if ((cellInfo.System != null) && ((cellInfo.System.Value == RadioTechnology.Cdma1X) || (cellInfo.System.Value == RadioTechnology.IS95))) {
                if (cellInfo.Band != null) {
                    if (cellInfo.Channel != null) {
                        if (cellInfo.PilotPnOffset != null) {
                            var key = new Tuple<RadioTechnology, Band, int, short>(cellInfo.System.Value, cellInfo.Band, cellInfo.Channel.Value, cellInfo.PilotPnOffset.Value);
                            if (!cellSearchChannelPnOffsetBandMap.ContainsKey(key)) {
                                cellSearchChannelPnOffsetBandMap[key] = new List<ICellInformation>();
                            }
                            cellSearchChannelPnOffsetBandMap[key].Add(cellInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// First-wins: a repeated 28-bit id is not stored and is reported as DuplicateCellId
        /// instead. When a tab cell and an XML cell share an id, the tab cell is kept.
        /// </summary>
        private void AddCellIdCellItem(ICellInformation cellInfo) {
            if (cellInfo.CellId28Bit != null) {
                if (cellId28BitToCellMap.ContainsKey(cellInfo.CellId28Bit.Value)) {
                    errors.Add(new CellFileError(string.Empty, CellFileErrorValue.DuplicateCellId, string.Format(
                        CultureInfo.InvariantCulture,
                        "CellId {0} already exist in a previous cell file",
                        cellInfo.CellId28Bit.ToString())));
                    return;
                }
                cellId28BitToCellMap[cellInfo.CellId28Bit.Value] = cellInfo;
            }
        }

        /// <summary>
        /// Both the UARFCN and the scrambling code must be valid. Cells sharing a pair accumulate
        /// in one list, which is why the unique search can return null.
        /// </summary>
        private void AddUarfcnScramblingCodeCellItem(ICellInformation cellInfo) {
            if (cellInfo.Uarfcn.IsValid && cellInfo.ScramblingCode.IsValid) {
                var key = new Tuple<Uarfcn, ScramblingCode>(cellInfo.Uarfcn, cellInfo.ScramblingCode);
                if (!uarfcnScramblingCodeToCellMap.ContainsKey(key)) {
                    uarfcnScramblingCodeToCellMap[key] = new List<ICellInformation>();
                }
                uarfcnScramblingCodeToCellMap[key].Add(cellInfo);
            }
        }

        /// <summary>
        /// Indexed only when both the BCCH ARFCN and the BSIC are valid. All cells sharing a pair
        /// are kept.
        /// </summary>
        private void AddBcchArfcnBsicCellItem(ICellInformation cellInfo) {
            if (cellInfo.BcchArfcn.IsValid && cellInfo.Bsic.IsValid) {
                var key = new Tuple<GsmArfcn, GsmBsic>(cellInfo.BcchArfcn, cellInfo.Bsic);
                if (!bcchArfcnBsicToCellMap.ContainsKey(key)) {
                    bcchArfcnBsicToCellMap[key] = new List<ICellInformation>();
                }
                bcchArfcnBsicToCellMap[key].Add(cellInfo);
            }
        }

        /// <summary>
        /// The global identity is built from the cell's Galsaren, Mnc, Lac and 16-bit id. Only GSM
        /// cells with a valid LAC and a 16-bit id take part, and a repeated identity is skipped
        /// without recording an error.
        /// </summary>
        private void AddPribeniaCellItem(ICellInformation cellInfo) {
            if (cellInfo.IsGsmCell) {
                if (cellInfo.Lac.IsValid) {
                    if (cellInfo.CellId16Bit != null) {
                        var cellId = new GsmCellIdentity(cellInfo.CellId16Bit.Value);
                        var pribenia = new GsmCellGlobalIdentity(cellInfo.Galsaren, cellInfo.Mnc, cellInfo.Lac, cellId);
                        if (!pribeniaToCellMap.ContainsKey(pribenia)) {
                            pribeniaToCellMap[pribenia] = cellInfo;
                        }
                    }
                }
            }
        }
    }
}
