/*
 * Builds the missing-log sheet, with one row for each log named in a transaction log whose route
 * file is absent, unreadable as content, or carries a different identity from the transaction.
 * CreateSheet sets eight column widths, writes the header, then calls CreateValues. CreateValues
 * orders the transaction logs by their derived city, drive test type and date, and writes each
 * log's missing entries in transaction order. Every row also carries the log number range of its
 * transaction log, and columns A and B are merged after all rows are written.
 */
namespace NORRIRA.RouteUtility.Report.Dravinix
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using NORRIRA.RouteUtility.Properties;

    internal static class MissingLogReport
    {
        /// <summary>
        /// Column letters in sheet order, shared by the header row and the data rows.
        /// </summary>
        private const string ColumCity = "A";
        private const string ColumDtType = "B";
        private const string ColumDate = "C";
        private const string ColumLogNumberScope = "D";
        private const string ColumLogNumber = "E";
        private const string ColumStartTime = "F";
        private const string ColumDuration = "G";
        private const string ColumLogName = "H";

        internal static void CreateSheet(WorkbookPart workbookPart, IEnumerable<TrlReportInfo> trls)
        {
            WorksheetPart worksheetPart = OpenXmlHelper.InsertWorksheet(workbookPart, Resources.DravinixReportSheetNameMissingLogReport);
            Columns columns = new Columns();
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumCity, 12);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumDtType, 20);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumDate, 12);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumLogNumberScope, 20);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumLogNumber, 16);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumStartTime, 25);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumDuration, 28);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumLogName, 75);
            CreateHeader(worksheetPart);
            CreateValues(worksheetPart, trls);
        }

        private static void CreateHeader(WorksheetPart worksheetPart)
        {
            OpenXmlHelper.InsertCellInWorksheet(ColumCity, 1, worksheetPart, Resources.DravinixReportCityName, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumDtType, 1, worksheetPart, Resources.DravinixReportDriveTestType, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumDate, 1, worksheetPart, Resources.DravinixReportDate, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumLogNumberScope, 1, worksheetPart, Resources.DravinixReportLogNumberScope, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumLogNumber, 1, worksheetPart, Resources.DravinixReportLogNumber, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumStartTime, 1, worksheetPart, Resources.DravinixReportRecordingStartTime, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumDuration, 1, worksheetPart, Resources.DravinixReportLogDuration, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumLogName, 1, worksheetPart, Resources.DravinixReportLogName, CellValues.String);
        }

        private static void CreateValues(WorksheetPart worksheetPart, IEnumerable<TrlReportInfo> trls)
        {
            SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
            // The first data row is the SheetData child count plus one, which is 2 when only the
            // header row exists.
            uint rowNumber = System.Convert.ToUInt32(sheetData.ChildElements.Count()) + 1;

            // Sorting is per transaction log, not per entry. TrlReportInfo derives these keys from
            // its first present entry, else its first missing entry, else an empty string. A
            // folder without a transaction log has no missing entries, so it adds no rows.
            var ordredTrls = trls.OrderBy(t => t.CityName).ThenBy(t => t.DtType).ThenBy(t => t.Date);

            foreach (TrlReportInfo trlReportInfo in ordredTrls)
            {
                foreach (TrpReportInfo trpReportInfo in trlReportInfo.MissingTrpFiles)
                {
                    OpenXmlHelper.InsertCellInWorksheet(ColumCity, rowNumber, worksheetPart, trpReportInfo.CityName, CellValues.String); // A
                    OpenXmlHelper.InsertCellInWorksheet(ColumDtType, rowNumber, worksheetPart, trpReportInfo.DtType, CellValues.String); // B
                    // When the route file does not exist, ReportHelper never fills Date, StartTime
                    // or Duration, so those values are null for such rows.
                    OpenXmlHelper.InsertCellInWorksheet(ColumDate, rowNumber, worksheetPart, trpReportInfo.Date, CellValues.String); // C
                    // The range text is LogNumberMin, two dashes, then LogNumberMax. For a log
                    // listing 12 transactions it reads "1--12".
                    OpenXmlHelper.InsertCellInWorksheet(ColumLogNumberScope, rowNumber, worksheetPart, string.Concat(trlReportInfo.LogNumberMin, "--", trlReportInfo.LogNumberMax), CellValues.String); // D
                    // LogNumber is the one-based position of this entry within its transaction
                    // log, written with the invariant culture.
                    OpenXmlHelper.InsertCellInWorksheet(ColumLogNumber, rowNumber, worksheetPart, trpReportInfo.LogNumber.ToString(CultureInfo.InvariantCulture), CellValues.String); // E
                    OpenXmlHelper.InsertCellInWorksheet(ColumStartTime, rowNumber, worksheetPart, trpReportInfo.StartTime, CellValues.String); // F
                    OpenXmlHelper.InsertCellInWorksheet(ColumDuration, rowNumber, worksheetPart, trpReportInfo.Duration, CellValues.String); // G
                    OpenXmlHelper.InsertCellInWorksheet(ColumLogName, rowNumber, worksheetPart, trpReportInfo.LogName, CellValues.String); // H

                    rowNumber++;
                }
            }

            // Merging runs after all rows exist. The ordering of the transaction logs keeps equal
            // cities and types of consecutive logs next to each other.
            OpenXmlHelper.MergeEqualCellValues(worksheetPart, sheetData, ColumCity);
            OpenXmlHelper.MergeEqualCellValues(worksheetPart, sheetData, ColumDtType);
        }
    }
}
