/*
 * Builds the additional-log sheet, which lists route log files that sit beside a transaction log
 * but are not referenced by it, gathered from every TrlReportInfo. CreateSheet sets six column
 * widths, writes the header row, then calls CreateValues. CreateValues counts the rows already in
 * SheetData to find where data begins. It sorts the rows by city, drive test type, date and start
 * time, so equal city and type values are adjacent before columns A and B are merged.
 */
namespace NORRIRA.RouteUtility.Report.Dravinix
{
    using System.Collections.Generic;
    using System.Linq;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using NORRIRA.RouteUtility.Properties;

    internal static class AdditionalLogReport
    {
        /// <summary>
        /// Column letters for the six fields, in sheet order. The header and data rows both use
        /// them, so moving a field only needs its letter changed here.
        /// </summary>
        private const string ColumCity = "A";
        private const string ColumDtType = "B";
        private const string ColumDate = "C";
        private const string ColumStartTime = "D";
        private const string ColumDuration = "E";
        private const string ColumLogName = "F";

        /// <summary>
        /// The header must be written before CreateValues, because that method takes its first data
        /// row from the rows already present. The same Columns instance is passed to every width
        /// call.
        /// </summary>
        internal static void CreateSheet(WorkbookPart workbookPart, IEnumerable<TrlReportInfo> trls)
        {
            WorksheetPart worksheetPart = OpenXmlHelper.InsertWorksheet(workbookPart, Resources.DravinixReportSheetNameAdditionalLogReport);
            Columns columns = new Columns();
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumCity, 12);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumDtType, 20);
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumDate, 12);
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
            OpenXmlHelper.InsertCellInWorksheet(ColumStartTime, 1, worksheetPart, Resources.DravinixReportRecordingStartTime, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumDuration, 1, worksheetPart, Resources.DravinixReportLogDuration, CellValues.String);
            OpenXmlHelper.InsertCellInWorksheet(ColumLogName, 1, worksheetPart, Resources.DravinixReportLogName, CellValues.String);
        }

        private static void CreateValues(WorksheetPart worksheetPart, IEnumerable<TrlReportInfo> trls)
        {
            SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
            // Data starts one past the current child count of SheetData. With only the header row
            // present the count is 1, so the first data row is 2.
            uint rowNumber = System.Convert.ToUInt32(sheetData.ChildElements.Count()) + 1;
            var additionalLogReportDatas = new List<TrpReportInfo>();

            // Flattens the extra files of all transaction logs into one list, so the sort below
            // spans folders instead of staying per folder. ReportHelper only puts entries with a
            // non-empty city into AdditionalTrpFiles.
            foreach (TrlReportInfo trlReportInfo in trls)
            {
                additionalLogReportDatas.AddRange(trlReportInfo.AdditionalTrpFiles);
            }

            // Date and StartTime hold formatted text, so these two keys compare as strings.
            var orderedAdditionalLogReportDatas = additionalLogReportDatas.OrderBy(t => t.CityName).ThenBy(t => t.DtType).ThenBy(t => t.Date).ThenBy(t => t.StartTime);

            foreach (TrpReportInfo trpReportInfo in orderedAdditionalLogReportDatas)
            {
                OpenXmlHelper.InsertCellInWorksheet(ColumCity, rowNumber, worksheetPart, trpReportInfo.CityName, CellValues.String); // A
                OpenXmlHelper.InsertCellInWorksheet(ColumDtType, rowNumber, worksheetPart, trpReportInfo.DtType, CellValues.String); // B
                OpenXmlHelper.InsertCellInWorksheet(ColumDate, rowNumber, worksheetPart, trpReportInfo.Date, CellValues.String); // C
                OpenXmlHelper.InsertCellInWorksheet(ColumStartTime, rowNumber, worksheetPart, trpReportInfo.StartTime, CellValues.String); // D
                OpenXmlHelper.InsertCellInWorksheet(ColumDuration, rowNumber, worksheetPart, trpReportInfo.Duration, CellValues.String); // E
                OpenXmlHelper.InsertCellInWorksheet(ColumLogName, rowNumber, worksheetPart, trpReportInfo.LogName, CellValues.String); // F
                rowNumber++;
            }

            // Merging runs only after every row exists, and only on the two leading sort keys.
            OpenXmlHelper.MergeEqualCellValues(worksheetPart, sheetData, ColumCity);
            OpenXmlHelper.MergeEqualCellValues(worksheetPart, sheetData, ColumDtType);
        }
    }
}
