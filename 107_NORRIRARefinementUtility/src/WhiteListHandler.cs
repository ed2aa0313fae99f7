/*
 * Loads a line-based cell whitelist into one shared instance and answers whether a cell is
 * whitelisted for a radio technology, GALSAREN and MNC. ProcessWhiteListDefinitions clears earlier
 * content and hands each line to ProcessLine, which routes it to the technology, GALSAREN/MNC or
 * cell handler. The current section is kept in fields, so a cell line counts only after both a
 * technology line and a GALSAREN/MNC line. Malformed lines are traced with file name and line
 * number and then skipped.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.Refinement.Utility
{
    public class WhiteListHandler
    {
        /// <summary>
        /// Every caller of Instance shares this object, so each load replaces the whitelist for all
        /// of them.
        /// </summary>
        private static readonly WhiteListHandler OneAndOnlyInstance = new WhiteListHandler();

        /// <summary>
        /// Section state while parsing. Null means no valid header has been read since the last
        /// reset, and in that case AddCell drops cell lines.
        /// </summary>
        private RadioTechnology? currentRadioAccessTechnology = null;
        private string whiteListDefinitionFileName = string.Empty;
        /// <summary>
        /// Counts every line read, blank ones included, so LogError can name the current line.
        /// </summary>
        private int lineNumber = 0;
        private ushort? currentGalsaren = null;
        private ushort? currentMnc = null;
        private static readonly Dictionary<string, RadioTechnology> RadioAccessTechnologyTable = new Dictionary<string, RadioTechnology>()
        {
            { "LTE", RadioTechnology.Lte}, 
            { "GSM", RadioTechnology.Gsm},
            { "WCDMA", RadioTechnology.Wcdma},            
        };

        /// <summary>
        /// Tuple compares by value, so a lookup with a freshly built tuple finds the stored entry.
        /// </summary>
        private readonly Dictionary<Tuple<RadioTechnology, ushort, ushort>, WhiteListCellsForGalsarenAndMnc> whiteList = 
            new Dictionary<Tuple<RadioTechnology, ushort, ushort>, WhiteListCellsForGalsarenAndMnc>();

        /// <summary>
        /// A technology is added only when a cell under it is accepted, so a header with no valid
        /// cells does not show in WhiteListRadioTechnologies.
        /// </summary>
        private readonly HashSet<RadioTechnology> technologiesInWhiteList = new HashSet<RadioTechnology>();


        private WhiteListHandler()
        {
            // nothing to do in constructor
        }

        public static WhiteListHandler Instance
        {
            get { return OneAndOnlyInstance; }
        }

        public bool WhiteListDefinitionExist
        {
            // Becomes true only once a cell has been accepted; headers alone do not count.
            get { return this.whiteList.Count > 0; }
        }

        public void LoadFile(string fileName)
        {
            // The name is stored first so that LogError can cite it. Exceptions from
            // File.ReadAllText reach the caller before the old whitelist is cleared.
            this.whiteListDefinitionFileName = fileName;
            this.ProcessWhiteListDefinitions(File.ReadAllText(fileName));
        }

        public void ProcessWhiteListDefinitions(string whiteListDefinitions)
        {
            // Earlier content and section state are reset, so each call replaces the whitelist
            // rather than merging into it. Lines are numbered from 1.
            this.whiteList.Clear();
            this.technologiesInWhiteList.Clear();
            this.currentRadioAccessTechnology = null;
            this.currentGalsaren = null;
            this.currentMnc = null;
            using (StringReader stringReader = new StringReader(whiteListDefinitions))
            {
                this.lineNumber = 0;
                string line = stringReader.ReadLine();
                while (line != null)
                {
                    this.lineNumber++;
                    this.ProcessLine(line);
                    line = stringReader.ReadLine();
                }
            }
        }

        private void ProcessLine(string line)
        {
            // Lines are trimmed and empty ones are skipped. The first character picks the kind:
            // '[' for a technology, '(' for GALSAREN and MNC, and anything else for a cell.
            line = line.Trim();
            if (line.Length > 0)
            {
                if (line.StartsWith("[", StringComparison.Ordinal))
                {
                    this.UpdateRadioAccessTechnology(line.Substring(1));
                }
                else if (line.StartsWith("(", StringComparison.Ordinal))
                {
                    this.UpdateGalsarenAndMnc(line.Substring(1));
                }
                else
                {
                    // cell
                    this.UpdateCell(line);
                }
            }
        }

        private void UpdateRadioAccessTechnology(string radioAccessTechnology)
        {
            // The text after '[' is upper-cased with the invariant culture, so 'wcdma' also
            // selects Wcdma. An unknown name leaves the technology null.
            radioAccessTechnology = radioAccessTechnology.ToUpper(System.Globalization.CultureInfo.InvariantCulture);
            this.currentRadioAccessTechnology = null;
            this.currentGalsaren = null;
            // A new technology header also forgets GALSAREN and MNC, so each '[' line needs its
            // own '(' line before cells are accepted.
            this.currentMnc = null;

            RadioTechnology foundRadioTechnology;
            if (RadioAccessTechnologyTable.TryGetValue(radioAccessTechnology, out foundRadioTechnology))
            {
                this.currentRadioAccessTechnology = foundRadioTechnology;
            }
            else
            {
                this.LogError(string.Format(System.Globalization.CultureInfo.InvariantCulture, "RadioAccessTechnology {0} unknown.", radioAccessTechnology));
            }
        }

        private void UpdateGalsarenAndMnc(string galsarenAndMnc)
        {
            try
            {
                this.currentGalsaren = null;
                this.currentMnc = null;
                // For example, '(12,34' gives GALSAREN 12 and MNC 34. A wrong field count,
                // non-numeric text or a value outside 0-65535 logs an error and leaves both null,
                // so cells are dropped until the next valid '(' line.
                string[] temp = galsarenAndMnc.Split(new char[] { ',' });
                if (temp.Count() == 2)
                {
                    this.currentGalsaren = Convert.ToUInt16(temp[0], System.Globalization.CultureInfo.InvariantCulture);
                    this.currentMnc = Convert.ToUInt16(temp[1], System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    this.LogError("Expect GALSAREN and MNC with two numbers separated with comma.");
                }
            }
            catch (FormatException)
            {
                this.LogError("Expect GALSAREN and MNC with two numbers separated with comma.");
            }
            catch (OverflowException)
            {
                this.LogError("Expect GALSAREN and MNC with two numbers separated with comma.");
            }
        }

        private void UpdateCell(string line)
        {
            try
            {
                // '5' adds cell 5 with no area code, and '7,5' adds cell 5 under area code 7. More
                // than two fields, or text that does not parse as Int32, logs an error and adds
                // nothing.
                string[] temp = line.Split(new char[] { ',' });
                if (temp.Count() == 1)
                {
                    this.AddCell(null, Convert.ToInt32(temp[0], System.Globalization.CultureInfo.InvariantCulture));
                }
                else if (temp.Count() == 2)
                {
                    this.AddCell(Convert.ToInt32(temp[0], System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(temp[1], System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    this.LogError("Expect cell to be given as cell_id without leading and trailing white space or as tac, cell_id without white space between tac and cell_id");
                }
            }
            catch (FormatException)
            {
                this.LogError("Expect cell to be given as cell_id without leading and trailing white space or as tac, cell_id without white space between tac and cell_id");
            }
            catch (OverflowException)
            {
                this.LogError("Expect cell to be given as cell_id without leading and trailing white space or as tac, cell_id without white space between tac and cell_id");
            }
        }

        private void AddCell(int? areaCode, int cellIdentity)
        {
            // Cells read outside a complete section are skipped without any log entry.
            if (this.currentRadioAccessTechnology != null && this.currentGalsaren != null && this.currentMnc != null)
            {
                Tuple<RadioTechnology, ushort, ushort> galsarenAndMnc = 
                    new Tuple<RadioTechnology, ushort, ushort>((RadioTechnology)this.currentRadioAccessTechnology, (ushort)this.currentGalsaren, (ushort)this.currentMnc);
                this.technologiesInWhiteList.Add((RadioTechnology)this.currentRadioAccessTechnology);

                WhiteListCellsForGalsarenAndMnc whiteListCells;
                if (this.whiteList.TryGetValue(galsarenAndMnc, out whiteListCells))
                {
                    whiteListCells.AddCellToWhiteList(areaCode, cellIdentity);
                }
                else
                {
                    whiteListCells = new WhiteListCellsForGalsarenAndMnc();
                    whiteListCells.AddCellToWhiteList(areaCode, cellIdentity);
                    this.whiteList[galsarenAndMnc] = whiteListCells;
                }
            }
        }

        public bool IsWhiteList(RadioTechnology radioTechnology, ushort galsaren, ushort mnc, int areaCode, int cellIdentity)
        {
            bool isWhiteList = false;
            Tuple<RadioTechnology, ushort, ushort> galsarenAndMnc = new Tuple<RadioTechnology, ushort, ushort>(radioTechnology, galsaren, mnc);
            WhiteListCellsForGalsarenAndMnc foundWhiteListCells;
            // An unknown technology/GALSAREN/MNC combination yields false rather than an error.
            if (this.whiteList.TryGetValue(galsarenAndMnc, out foundWhiteListCells))
            {
                isWhiteList = foundWhiteListCells.IsWhitelist(areaCode, cellIdentity);
            }
            return isWhiteList;
        }

        public bool WhiteListExsists(RadioTechnology radioTechnology, ushort galsaren, ushort mnc)
        {
            Tuple<RadioTechnology, ushort, ushort> galsarenAndMnc = new Tuple<RadioTechnology, ushort, ushort>(radioTechnology, galsaren, mnc);
            // Tells a combination with no whitelist apart from a listed combination that lacks the
            // cell; IsWhiteList returns false for both.
            return this.whiteList.ContainsKey(galsarenAndMnc);
        }

        public IEnumerable<RadioTechnology> WhiteListRadioTechnologies
        {
            // Returns the set itself, so a caller holding it sees the contents of the latest load.
            get { return this.technologiesInWhiteList; }
        }

        private void LogError(string error)
        {
            // Entries go to the Debug trace category as 'file(line) message'. When
            // ProcessWhiteListDefinitions is called directly, the file name is the last one given
            // to LoadFile, or empty.
            Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "{0}({1}) {2}", this.whiteListDefinitionFileName, this.lineNumber, error);
        }
    }
}
