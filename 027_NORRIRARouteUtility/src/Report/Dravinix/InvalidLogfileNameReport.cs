/*
 * Builds a one-column sheet that lists the names of route log files whose names did not split into
 * the expected number of underscore-separated parts. CreateSheet sets the width and the header,
 * then CreateValues appends one row for each such file from all transaction logs. Rows keep the
 * order in which ReportHelper found the files, with no sorting or merging.
 */
namespace NORRIRA.RouteUtility.Report.Dravinix
{
    using System.Collections.Generic;
    using System.Linq;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using NORRIRA.RouteUtility.Properties;

    internal static class InvalidLogfileNameReport
    {
        private const string ColumLogName = "A";

        internal static void CreateSheet(WorkbookPart workbookPart, IEnumerable<TrlReportInfo> trls)
        {
            WorksheetPart worksheetPart = OpenXmlHelper.InsertWorksheet(workbookPart, Resources.DravinixReportSheetNameInvalidLogfileNameReport);
            Columns columns = new Columns();
            OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, ColumLogName, 75);
            CreateHeader(worksheetPart);
            CreateValues(worksheetPart, trls);
        }

        private static void CreateHeader(WorksheetPart worksheetPart)
        {
            OpenXmlHelper.InsertCellInWorksheet(ColumLogName, 1, worksheetPart, Resources.DravinixReportLogName, CellValues.String);
        }

        private static void CreateValues(WorksheetPart worksheetPart, IEnumerable<TrlReportInfo> trls)
        {
            SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
            // The first data row is the SheetData child count plus one, which is 2 when only the
            // header row exists.
            uint rowNumber = System.Convert.ToUInt32(sheetData.ChildElements.Count()) + 1;

            List<TrpReportInfo> invalidLogfileNameReportDatas = new List<TrpReportInfo>();

            foreach (TrlReportInfo trlReportInfo in trls)
            {
                // The TrlReportInfo constructor leaves InvalidLogfileNameTrpFiles unset, but
                // ReportHelper always assigns it, so AddRange here receives a list.
                invalidLogfileNameReportDatas.AddRange(trlReportInfo.InvalidLogfileNameTrpFiles);
            }

            foreach (TrpReportInfo trpReportInfo in invalidLogfileNameReportDatas)
            {
                OpenXmlHelper.InsertCellInWorksheet(ColumLogName, rowNumber, worksheetPart, trpReportInfo.LogName, CellValues.String); // A
                rowNumber++;
            }
        }
    }
}
