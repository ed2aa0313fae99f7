/*
 * Reads a tab-separated cell file and turns each data row into a CellInformation appended to the
 * caller's list, recording problems through the base class's AddError. AddCellFile drives the
 * whole pass: it clears the per-file header maps, checks the first line's marker word, hands the
 * second line to DetermineColumnPositions, and sends every later line to AddCellDataRow.
 * DetermineColumnPositions fills two maps from the header line: column position to Column, and
 * column position to zero-based neighbor index. AddCellData then uses those maps to route each
 * field to a property setter, a neighbor handler or an entry of ColumnHandlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.CellFileHandler.Model;
using NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// One instance can read several files in turn, because AddCellFile resets the header maps
    /// first; the parsed cells of all files accumulate in the same CellInfoList.
    /// </summary>
    internal class TabCellFileReader : CellFileReaderBase
    {
        // A column value that marks a channel or code as not known.
        private const string InvalidValue = "-";

        /// <summary>
        /// Set on each AddCellFile call and used only for the Latitude and Longitude columns, where
        /// it is replaced by a comma before the text is handed to the coordinate factories.
        /// </summary>
        private string currentLocaleSeparator;
        /// <summary>
        /// Maps each zero-based column position in the header line to its Column; positions whose
        /// header was not recognised map to Column.Unknown, and positions beyond the header have no
        /// entry at all.
        /// </summary>
        private readonly Dictionary<int, Column> columnIndexToColumnEnum = new Dictionary<int, Column>();
        /// <summary>
        /// Holds entries only for neighbor columns, mapping the column position to the zero-based
        /// neighbor number parsed from the header suffix; the neighbor handlers read it without
        /// checking, relying on DetermineColumnPositions having written an entry whenever it
        /// assigned a neighbor Column.
        /// </summary>
        private readonly Dictionary<int, int> columnIndexToNeighborIndex = new Dictionary<int, int>();

        /// <summary>
        /// Setters for columns that the switch in AddCellData passes to HandleOtherColumns; the
        /// method groups and the lambdas are interchangeable here, since each just forwards the
        /// cell and the trimmed field text. The table is static and only read after initialisation,
        /// so all instances share it.
        /// </summary>
        private static readonly Dictionary<Column, Action<CellInformation, string>> ColumnHandlers = new Dictionary<Column, Action<CellInformation, string>>
                                                                                                          {
                                                                                                              { Column.TCH_ARFCN_X, OnTchArfcnX },
                                                                                                              { Column.CELL, OnCell },
                                                                                                              { Column.NETWORK_CELLID, OnNetworkCellId },
                                                                                                              { Column.UARFCN, OnUarfcn},
                                                                                                              { Column.SC, OnScramblingCode},
                                                                                                              { Column.GALSAREN, (cellinfo, data) => OnMobileCountryCode(cellinfo, data)},
                                                                                                              { Column.MNC, (cellinfo, data) => OnMobileNetworkCode(cellinfo, data)},
                                                                                                              { Column.LAC, OnLocationAreaCode},
                                                                                                              { Column.CI, OnCellId28Bit},
                                                                                                              { Column.C_ID, OnCellId16Bit},
                                                                                                              { Column.RNC_ID, OnRncId },
                                                                                                              { Column.RA, OnRoutingArea},
                                                                                                              { Column.URA, (cellinfo, data) => OnUra(cellinfo, data)},
                                                                                                              { Column.TIME_OFFSET, (cellinfo, data) => OnTimeOffset(cellinfo, data)},
                                                                                                              { Column.CPICH_POWER, (cellinfo, data) => OnCpichPower(cellinfo, data)},
                                                                                                              { Column.MAX_TX_POWER, (cellinfo, data) => OnMaxTxPower(cellinfo, data)},
                                                                                                              { Column.ANT_DIRECTION, (cellinfo, data) => OnAntennaDirection(cellinfo, data)},
                                                                                                              { Column.ANT_BEAM_WIDTH, (cellinfo, data) => OnAntennaBeamWidth(cellinfo, data)},
                                                                                                              { Column.ANT_TYPE, (cellinfo, data) => OnAntennaType(cellinfo, data)},
                                                                                                              { Column.ANT_HEIGHT, (cellinfo, data) => OnAntennaHeight(cellinfo, data)},
                                                                                                              { Column.ANT_TILT, (cellinfo, data) => OnAntennaMechanicalTilt(cellinfo, data)}
                                                                                                      };

        /// <summary>
        /// Header prefixes for per-neighbor columns: a header is the prefix followed by a neighbor
        /// number, for example the LAC tag followed by 2 becomes Column.LAC_N_X for neighbor index
        /// 1. These prefixes are tried before the exact-match table, so the LAC tag with a number
        /// suffix resolves here, while the bare LAC tag falls through to KnownColumns as
        /// Column.LAC.
        /// </summary>
        private static readonly Dictionary<string, Column> KnownNeighborColumns = new Dictionary<string, Column>
                                                                                     {
                                                                                         { ElmerexFieldXmlTags.NEIGHBOR_SERVING_CELL_ID, Column.CI_N_X },
                                                                                         { ElmerexFieldXmlTags.NEIGHBOR_CELL_ID, Column.C_ID_N_X },
                                                                                         { ElmerexFieldXmlTags.NEIGHBOR_RNC_ID, Column.RNC_ID_N_X },
                                                                                         { ElmerexFieldXmlTags.TCH_ARFCN, Column.TCH_ARFCN_X },
                                                                                         { ElmerexFieldXmlTags.LAC, Column.LAC_N_X},
                                                                                     };

        /// <summary>
        /// Exact header names, looked up after upper-casing the header with the invariant culture,
        /// so a key only ever matches if it is itself stored in upper case. Two different tags both
        /// map to Column.ANT_DIRECTION, so either header fills the same property.
        /// </summary>
        private static readonly Dictionary<string, Column> KnownColumns = new Dictionary<string, Column>
                                                                              {
                                                                                  { ElmerexFieldXmlTags.NODE_B, Column.NODE_B},
                                                                                  { ElmerexFieldXmlTags.NODE_B_STATUS, Column.NODE_B_STATUS},
                                                                                  { ElmerexFieldXmlTags.CELL_NAME, Column.CELL },
                                                                                  { ElmerexFieldXmlTags.CELL_TYPE, Column.CELL_TYPE },
                                                                                  { ElmerexFieldXmlTags.NETWORK_CELL_ID, Column.NETWORK_CELLID },
                                                                                  { ElmerexFieldXmlTags.LATITUDE, Column.LAT },
                                                                                  { ElmerexFieldXmlTags.LONGITUDE, Column.LON },                                                                                  
                                                                                  { ElmerexFieldXmlTags.ARFCN, Column.ARFCN },
                                                                                  { ElmerexFieldXmlTags.BSIC, Column.BSIC },
                                                                                  { ElmerexFieldXmlTags.ANT_DIRECTION, Column.ANT_DIRECTION },
                                                                                  { ElmerexFieldXmlTags.MECHANICAL_ANT_DIRECTION, Column.ANT_DIRECTION },                                                                                  
                                                                                  { ElmerexFieldXmlTags.ANT_BEAM_WIDTH, Column.ANT_BEAM_WIDTH },
                                                                                  { ElmerexFieldXmlTags.ANT_TYPE, Column.ANT_TYPE },
                                                                                  { ElmerexFieldXmlTags.ANT_HEIGHT, Column.ANT_HEIGHT },
                                                                                  { ElmerexFieldXmlTags.MECHANICAL_TILT, Column.ANT_TILT },
                                                                                  { ElmerexFieldXmlTags.UARFCN, Column.UARFCN},
                                                                                  { ElmerexFieldXmlTags.SCRAMBLING_CODE, Column.SC},
                                                                                  { ElmerexFieldXmlTags.GALSAREN, Column.GALSAREN },
                                                                                  { ElmerexFieldXmlTags.MNC, Column.MNC },
                                                                                  { ElmerexFieldXmlTags.LAC, Column.LAC },
                                                                                  { ElmerexFieldXmlTags.CELL_ID, Column.CI },
                                                                                  { ElmerexFieldXmlTags.C_ID, Column.C_ID },
                                                                                  { ElmerexFieldXmlTags.RNC_ID, Column.RNC_ID },
                                                                                  { ElmerexFieldXmlTags.RA, Column.RA },
                                                                                  { ElmerexFieldXmlTags.URA, Column.URA},
                                                                                  { ElmerexFieldXmlTags.TIME_OFFSET, Column.TIME_OFFSET},
                                                                                  { ElmerexFieldXmlTags.CPICH_POWER, Column.CPICH_POWER},
                                                                                  { ElmerexFieldXmlTags.MAX_TX_POWER, Column.MAX_TX_POWER}                                                                                  
                                                                              };

        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy, so cells appear in that list
        /// as rows are read; the error list goes to the base class.
        /// </summary>
        internal TabCellFileReader(List<ICellInformation> cellInfoList, List<CellFileError> errorList)
            : base(errorList)
        {
            CellInfoList = cellInfoList;
        }

        internal void AddCellFile(string filename, string localeSeparator)
        {
            this.Reset();
            // A null or empty separator falls back to a comma, which makes the Replace on
            // coordinate text a no-op; with "." a value such as 59.33 reaches the factory as
            // 59,33.
            this.currentLocaleSeparator = string.IsNullOrEmpty(localeSeparator)
                                              ? ","
                                              : localeSeparator;

            CurrentFilename = filename;

            // lineNumber counts every line read, including the marker and header lines, so error
            // positions match the line numbers in the file itself.
            bool hasReadColumnHeaders = false;
            int lineNumber = 0;

            // File.OpenText throws if the file cannot be opened, and nothing here catches it; the
            // using block closes the reader even when a parse inside the loop throws.
            using (StreamReader sr = File.OpenText(filename))
            {
                bool isFirstLine = true;
                while (!sr.EndOfStream)
                {
                    string row = sr.ReadLine();
                    lineNumber++;
                    // ReadLine returns null only at end of stream, which EndOfStream already rules
                    // out, so this guard should never be taken in practice.
                    if (row == null)
                    {
                        continue;
                    }

                    if (isFirstLine)
                    {
                        // Splitting on both space and tab means the marker must be the second
                        // token; a line with a leading space makes the first token empty, and the
                        // marker then has to be the third word, which fails the check.
                        string[] firstRow = row.Split(new[] {' ', '\t'});
                        // For example, "X Elmerex v1" passes, while "Elmerex" alone gives one
                        // token and fails the length check.
                        if (firstRow.Length < 2 || !firstRow[1].Equals("Elmerex", StringComparison.OrdinalIgnoreCase))
                        {
                            AddError(lineNumber, CellFileErrorValue.NotACellFile);
                            break;
                        }
                        isFirstLine = false;
                        continue;
                    }

                    // Nästa rad ska innehålla kolumnrubrikerna. Vi måste läsa
                    // dem innan vi kan tolka datavärdena.
                    if (!hasReadColumnHeaders)
                    {
                        this.DetermineColumnPositions(row, lineNumber);
                        hasReadColumnHeaders = true;
                        continue;
                    }

                    // Headers must already be known here, since AddCellData looks every field up
                    // in columnIndexToColumnEnum.
                    this.AddCellDataRow(row, lineNumber);
                }
            }
        }

        /// <summary>
        /// Only the header maps are cleared; CellInfoList and the current filename are left alone,
        /// so earlier files' results stay in the list.
        /// </summary>
        private void Reset()
        {
            this.columnIndexToColumnEnum.Clear();
            this.columnIndexToNeighborIndex.Clear();
        }

        private void AddCellDataRow(string row, int lineNumber)
        {
            // Rader som börjar med * ska ignoreras.
            if (!row.StartsWith("*", StringComparison.Ordinal))
            {
                // Each accepted row gets a fresh CellInformation tagged with the current filename,
                // and its fields are applied left to right.
                CellInformation cellInformation = new CellInformation(this.CurrentFilename);
                int columnIndex = 0;
                // The header line is split the same way, so field positions line up with header
                // positions; a row with more fields than headers reports MissingColumnHeader for
                // each extra non-empty field.
                foreach (string columnData in row.Split('\t'))
                {
                    this.AddCellData(columnData, lineNumber, columnIndex++, cellInformation);
                }

                // Every row that does not start with an asterisk is added, even a blank one whose
                // single empty field set nothing.
                this.CellInfoList.Add(cellInformation);
            }
        }

        /// <summary>
        /// Applies one field to the cell. Empty and whitespace-only fields are dropped before the
        /// header check, so trailing tabs never raise errors; parse failures in the short, byte,
        /// long and double branches throw and end AddCellFile, since nothing here catches them.
        /// </summary>
        private void AddCellData(string columnData, int lineNumber, int columnIndex, CellInformation cellInformation)
        {
            columnData = columnData.Trim();

            if (string.IsNullOrEmpty(columnData))
            {
                return;
            }

            if (!this.columnIndexToColumnEnum.ContainsKey(columnIndex))
            {
                // columnIndex + 1 reports the column as one-based, the same convention
                // DetermineColumnPositions uses for header errors.
                AddError(lineNumber, columnIndex + 1, CellFileErrorValue.MissingColumnHeader, columnData);
                return;
            }

            // Whichever of ARFCN and UARFCN comes last in the row decides cellInformation.System,
            // because each of them overwrites it.
            switch (this.columnIndexToColumnEnum[columnIndex])
            {
                case Column.CELL_TYPE:
                    cellInformation.CellType = columnData;
                    break;
                case Column.CELL:
                case Column.NETWORK_CELLID:                
                case Column.UARFCN:                
                case Column.SC:
                // The labels stacked above default all reach HandleOtherColumns, as does every
                // Column not listed in this switch, including TCH_ARFCN_X and the antenna, power
                // and area columns.
                default:
                    HandleOtherColumns(columnData, cellInformation, this.columnIndexToColumnEnum[columnIndex]);
                    break;
                case Column.CI_N_X:
                    this.HandleNeighborCellId28Bit(columnData, columnIndex, cellInformation);
                    break;
                case Column.LAC_N_X:
                    this.HandleNeighborLocationAreaCode(columnData, columnIndex, cellInformation);
                    break;                
                case Column.C_ID_N_X:
                    this.HandleNeighborCellId16Bit(columnData, columnIndex, cellInformation);
                    break;

                case Column.LON:
                    // Swapping the file's decimal separator for a comma happens before the factory
                    // sees the text; Latitude below uses the same conversion.
                    cellInformation.Longitude = Longitude.CreateLongitudeFromCellFileData(columnData.Replace(currentLocaleSeparator, ","));
                    break;
                case Column.ARFCN:
                    // short.Parse with the invariant culture accepts only an integer from -32768
                    // to 32767; anything else throws, which is also the rule for the BSIC byte
                    // below, limited to 0 to 255.
                    cellInformation.BcchArfcn = new GsmArfcn(short.Parse(columnData, NumberFormatInfo.InvariantInfo));
                    cellInformation.System = RadioTechnology.GSM;
                    break;
                case Column.RNC_ID_N_X:
                    this.HandleNeighborRncId(columnData, columnIndex, cellInformation);
                    break;
                case Column.NODE_B:
                    cellInformation.NodeB = columnData;
                    break;
                case Column.NODE_B_STATUS:
                    cellInformation.NodeBStatus = columnData;
                    break;
                case Column.LAT:
                    cellInformation.Latitude = Latitude.CreateLatitudeFromCellFileData(columnData.Replace(currentLocaleSeparator, ","));
                    break;
                case Column.BSIC:
                    cellInformation.Bsic = new GsmBsic(byte.Parse(columnData, NumberFormatInfo.InvariantInfo));
                    break;
                // Headers that were not recognised were already reported once by
                // DetermineColumnPositions, so their data fields are ignored here without a
                // further error per row.
                case Column.Unknown:
                    break;
            }
        }

        /// <summary>
        /// Columns without an entry in ColumnHandlers are ignored, so adding a Column to
        /// KnownColumns has no effect on the cell until either this table or the switch handles it.
        /// </summary>
        private static void HandleOtherColumns(string columnData, CellInformation cellInformation, Column column)
        {
            if (ColumnHandlers.ContainsKey(column))
            {
                ColumnHandlers[column].Invoke(cellInformation, columnData);
            }
        }

        /// <summary>
        /// Text that ParseHex cannot read, such as "-", leaves this neighbor's LAC unset, whereas
        /// the RNC and cell ID handlers below pass the null on to the cell.
        /// </summary>
        private void HandleNeighborLocationAreaCode(string columnData, int columnIndex, CellInformation cellInformation)
        {
            var neighborIndex = this.columnIndexToNeighborIndex[columnIndex];
            var lac = ParseHex(columnData);
            if (lac.HasValue)
            {
                cellInformation.AddNeighborLac(neighborIndex, new LocationAreaCode((int)lac.Value));
            }
        }

        private void HandleNeighborRncId(string columnData, int columnIndex, CellInformation cellInformation)
        {
            var neighborIndex = this.columnIndexToNeighborIndex[columnIndex];
            cellInformation.AddNeighborRncId(neighborIndex, ParseHex(columnData));
        }

        private void HandleNeighborCellId16Bit(string columnData, int columnIndex, CellInformation cellInformation)
        {
            var neighborIndex = this.columnIndexToNeighborIndex[columnIndex];
            cellInformation.AddNeighborCellId16Bit(neighborIndex, ParseHex(columnData));
        }

        private void HandleNeighborCellId28Bit(string columnData, int columnIndex, CellInformation cellInformation)
        {
            var neighborIndex = this.columnIndexToNeighborIndex[columnIndex];
            cellInformation.AddNeighborCellId28Bit(neighborIndex, ParseHex(columnData));
        }

        /// <summary>
        /// Returns null instead of throwing, which lets the ID and LAC handlers treat unreadable
        /// text as missing. "0x1A" and "0X1a" both give 26, because the prefix is stripped and the
        /// rest is read as hex, while "26" is read as decimal and also gives 26.
        /// </summary>
        private static long? ParseHex(string columnData)
        {
            var hexValueStyle = NumberStyles.Integer;
            // Without the prefix, hex digits fail to parse: "1A" returns null rather than 26.
            if (columnData.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                hexValueStyle = NumberStyles.HexNumber;
                columnData = columnData.Substring(2);
            }

            long neighborValue;
            if (!long.TryParse(columnData, hexValueStyle, NumberFormatInfo.InvariantInfo, out neighborValue))
            {
                return null;
            }

            return neighborValue;
        }

        /// <summary>
        /// Builds both header maps from the tab-split header line. Every position gets an entry in
        /// columnIndexToColumnEnum, Unknown included, so only fields beyond the last header can
        /// trigger MissingColumnHeader later.
        /// </summary>
        private void DetermineColumnPositions(string row, int lineNumber)
        {
            int columnIndex = 0;
            foreach (string columnName in row.Split('\t'))
            {
                var col = Column.Unknown;
                // The first prefix that matches and has a numeric suffix wins; a header that
                // starts with a prefix but lacks a number keeps looking and may still match an
                // exact name below.
                foreach (var neighborPrefix in KnownNeighborColumns.Keys)
                {
                    if (columnName.StartsWith(neighborPrefix, StringComparison.OrdinalIgnoreCase))
                    {
                        int neighborIndex;
                        if (TryGetNeighborIndex(neighborPrefix, columnName, out neighborIndex))
                        {
                            // A single cell file usually contains several neighbors, and the column
                            // name clarifies which neighbor the values in a given column refers to.
                            // So we have to keep track of which neighbor index corresponds to which
                            // column, so that we can unscramble each column's values later.
                            columnIndexToNeighborIndex[columnIndex] = neighborIndex - 1;
                            col = KnownNeighborColumns[neighborPrefix];
                            break;
                        }
                    }
                }

                // Checked only when no neighbor prefix claimed the header, and the header is
                // upper-cased without trimming, so a header with surrounding spaces is reported as
                // unknown.
                if (col == Column.Unknown && KnownColumns.ContainsKey(columnName.ToUpper(CultureInfo.InvariantCulture)))
                {
                    col = KnownColumns[columnName.ToUpper(CultureInfo.InvariantCulture)];
                }

                if (col == Column.Unknown)
                {
                    AddError(lineNumber, columnIndex + 1, CellFileErrorValue.UnknownColumnHeader, columnName);
                }

                // Each position is recorded after the error is added, so data under an unknown
                // header reaches the Column.Unknown case and is dropped.
                columnIndexToColumnEnum[columnIndex] = col;                
                columnIndex++;
            }
        }

        /// <summary>
        /// Succeeds only when there is text after the prefix and that text parses as an Int32; the
        /// value is returned as written, one-based, and the caller subtracts one.
        /// </summary>
        private static bool TryGetNeighborIndex(string neighborPrefix, string columnName, out int neighborIndex)
        {
            neighborIndex = -1;

            // Column header text is the prefix followed by the neighbor index.
            if (columnName.Length > neighborPrefix.Length)
            {
                // Int32.TryParse here uses the current culture and default integer style, so a
                // suffix such as "3" gives 3, while "3a" fails and the header is not taken as a
                // neighbor column.
                string stringNeighborIndex = columnName.Substring(neighborPrefix.Length);                
                return Int32.TryParse(stringNeighborIndex, out neighborIndex);
            }

            return false;
        }

        /// <summary>
        /// The neighbor index recorded for this column is not used here, so each TCH column adds
        /// its channel to the cell through AddTchChannel, together with the band returned by
        /// Gsm.GuessFrequencyBand for that number.
        /// </summary>
        private static void OnTchArfcnX(CellInformation cellInformation, string columnData)
        {
            var neighborArfcn = short.Parse(columnData, NumberFormatInfo.InvariantInfo);
            cellInformation.AddTchChannel(neighborArfcn, Gsm.GuessFrequencyBand(neighborArfcn, true, true));
        }

        private static void OnCell(CellInformation cellInformation, string columnData)
        {
            cellInformation.Cellname = columnData;
        }

        private static void OnNetworkCellId(CellInformation cellInformation, string columnData)
        {
            cellInformation.NetworkCellId = columnData;
        }

        /// <summary>
        /// The unknown marker yields Uarfcn.InvalidValue rather than an error, and in both cases
        /// the cell is marked as WCDMA.
        /// </summary>
        private static void OnUarfcn(CellInformation cellInformation, string columnData)
        {
            if (columnData.Equals(InvalidValue))
            {
                cellInformation.Uarfcn = Uarfcn.InvalidValue;
            }
            else
            {
                cellInformation.Uarfcn = new Uarfcn(short.Parse(columnData, NumberFormatInfo.InvariantInfo));
            }

            cellInformation.System = RadioTechnology.WCDMA;
        }

        /// <summary>
        /// Handles the unknown marker like OnUarfcn, but leaves System untouched.
        /// </summary>
        private static void OnScramblingCode(CellInformation cellInformation, string columnData)
        {
            if (columnData.Equals(InvalidValue))
            {
                cellInformation.ScramblingCode = NORRIRA.Business.ScramblingCode.InvalidValue;
            }
            else
            {
                cellInformation.ScramblingCode = new NORRIRA.Business.ScramblingCode(short.Parse(columnData, NumberFormatInfo.InvariantInfo), false);
            }
        }

        /// <summary>
        /// Reached through a lambda in ColumnHandlers for Column.GALSAREN and stores the code in
        /// the Galsaren property; the invariant culture and short range rules of the other short
        /// columns apply.
        /// </summary>
        private static void OnMobileCountryCode(CellInformation cellInformation, string columnData)
        {
            cellInformation.Galsaren = new MobileCountryCode(short.Parse(columnData, NumberFormatInfo.InvariantInfo));
        }

        private static void OnMobileNetworkCode(CellInformation cellInformation, string columnData)
        {
            cellInformation.Mnc = new MobileNetworkCode(short.Parse(columnData, NumberFormatInfo.InvariantInfo));
        }

        /// <summary>
        /// Accepts decimal or 0x-prefixed hex; unreadable text leaves Lac unchanged.
        /// </summary>
        private static void OnLocationAreaCode(CellInformation cellInformation, string columnData)
        {
            var lac = ParseHex(columnData);
            if (lac.HasValue)
            {
                cellInformation.Lac = new LocationAreaCode((int)lac.Value);
            }
        }

        /// <summary>
        /// Treats the value as a combined ID: the low 16 bits always go to CellId16Bit, and for a
        /// WCDMA cell bits 16 to 27 also go to RncId. For example, 0x0ABC1234 gives CellId16Bit
        /// 0x1234 (4660) and RncId 0xABC (2748).
        /// </summary>
        private static void OnCellId28Bit(CellInformation cellInformation, string columnData)
        {
            var cellId = ParseHex(columnData);

            if (cellId.HasValue)
            {
                cellInformation.CellId16Bit = (int)(cellId.Value & 0xFFFF);
                // IsWcdmaCell is read when this column is processed, before any columns to its
                // right in the row have been applied to the cell.
                if (cellInformation.IsWcdmaCell)
                {
                    // Masking with 0xFFF shifted by 16 keeps bits 16 to 27, so any bits above 27
                    // are discarded before the shift down.
                    cellInformation.RncId = (int?)((cellId & (0xFFF << 16)) >> 16);
                }
            }
        }

        /// <summary>
        /// Unlike OnCellId28Bit, the whole parsed value is stored without masking, and unreadable
        /// text sets the property to null.
        /// </summary>
        private static void OnCellId16Bit(CellInformation cellInformation, string columnData)
        {
            var cellId = ParseHex(columnData);
            cellInformation.CellId16Bit = (int?)cellId;
        }

        /// <summary>
        /// Unreadable text sets RncId to null, which can replace a value that an earlier CI column
        /// derived in the same row.
        /// </summary>
        private static void OnRncId(CellInformation cellInformation, string columnData)
        {
            cellInformation.RncId = (int?)ParseHex(columnData);
        }

        /// <summary>
        /// Parsed as a plain decimal long; hex or the unknown marker throws here, unlike the ID
        /// columns that go through ParseHex.
        /// </summary>
        private static void OnRoutingArea(CellInformation cellInformation, string columnData)
        {
            cellInformation.RoutingArea = long.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        private static void OnUra(CellInformation cellInformation, string columnData)
        {
            cellInformation.Ura = long.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// This and the double columns below parse with the invariant culture, which uses "." as
        /// the decimal point; the locale separator swap applies only to the coordinate columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private static void OnTimeOffset(CellInformation cellInformation, string columnData)
        {
            cellInformation.TimeOffset = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        [ExcludeFromCodeCoverage]
        private static void OnCpichPower(CellInformation cellInformation, string columnData)
        {
            cellInformation.CpichPower = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        [ExcludeFromCodeCoverage]
        private static void OnMaxTxPower(CellInformation cellInformation, string columnData)
        {
            cellInformation.MaxTxPower = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        [ExcludeFromCodeCoverage]
        private static void OnAntennaDirection(CellInformation cellInformation, string columnData)
        {
            cellInformation.AntennaDirection = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        [ExcludeFromCodeCoverage]
        private static void OnAntennaBeamWidth(CellInformation cellInformation, string columnData)
        {
            cellInformation.AntennaBeamWidth = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        [ExcludeFromCodeCoverage]
        private static void OnAntennaType(CellInformation cellInformation, string columnData)
        {
            // Stored as raw text; like every other handler here, it is only reached for a
            // non-empty, trimmed field.
            cellInformation.AntennaType = columnData;
        }

        [ExcludeFromCodeCoverage]
        private static void OnAntennaHeight(CellInformation cellInformation, string columnData)
        {
            cellInformation.AntennaHeight = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }

        [ExcludeFromCodeCoverage]
        private static void OnAntennaMechanicalTilt(CellInformation cellInformation, string columnData)
        {
            // The value comes from the column mapped from the mechanical tilt tag in KnownColumns.
            cellInformation.AntennaMechanicalTilt = double.Parse(columnData, NumberFormatInfo.InvariantInfo);
        }
    }
}
