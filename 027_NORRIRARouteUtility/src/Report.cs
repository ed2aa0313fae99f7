// Written for the build (the part had none), from its callers: the Dravinix report workbook that MainWindow's
// Generate Report writes (DocumentFormat.OpenXml), one sheet per report of this folder's classes. The summary sheet
// is a guess from the resource strings that name it (its sheet name, log quantity, total missing), which nothing
// else uses.
namespace NORRIRA.RouteUtility.Report.Dravinix
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using NORRIRA.RouteUtility.Properties;

    internal static class Report
    {
        /// <summary>
        /// Writes a new workbook to <paramref name="filePath"/>: the summary, missing, additional and invalid name
        /// sheets, in that order.
        /// </summary>
        internal static void CreateSpreadsheetWorkbook(string filePath, IEnumerable<TrlReportInfo> trls)
        {
            List<TrlReportInfo> trlList = trls.ToList();
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(filePath, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook(new Sheets());
                CreateSummarySheet(workbookPart, trlList);
                MissingLogReport.CreateSheet(workbookPart, trlList);
                AdditionalLogReport.CreateSheet(workbookPart, trlList);
                InvalidLogfileNameReport.CreateSheet(workbookPart, trlList);
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>
        /// One row per folder with an index: its city, type and date, the number of logs its index lists and how
        /// many of them are missing.
        /// </summary>
        private static void CreateSummarySheet(WorkbookPart workbookPart, IEnumerable<TrlReportInfo> trls)
        {
            WorksheetPart worksheetPart = OpenXmlHelper.InsertWorksheet(workbookPart, Resources.DravinixReportSheetNameSummaryReport);
            string[] header = { Resources.DravinixReportCityName, Resources.DravinixReportDriveTestType, Resources.DravinixReportDate, Resources.DravinixReportLogQuantity, Resources.DravinixReportTotalMissing };
            Columns columns = new Columns();
            for (int i = 0; i < header.Length; i++)
            {
                string column = ((char)('A' + i)).ToString();
                OpenXmlHelper.CreateColumnWidth(worksheetPart.Worksheet, columns, column, 20);
                OpenXmlHelper.InsertCellInWorksheet(column, 1, worksheetPart, header[i], CellValues.String);
            }

            uint rowNumber = 2;
            foreach (TrlReportInfo trl in trls.Where(t => t.LogNumberMax > 0).OrderBy(t => t.CityName).ThenBy(t => t.DtType).ThenBy(t => t.Date))
            {
                OpenXmlHelper.InsertCellInWorksheet("A", rowNumber, worksheetPart, trl.CityName, CellValues.String);
                OpenXmlHelper.InsertCellInWorksheet("B", rowNumber, worksheetPart, trl.DtType, CellValues.String);
                OpenXmlHelper.InsertCellInWorksheet("C", rowNumber, worksheetPart, trl.Date, CellValues.String);
                OpenXmlHelper.InsertCellInWorksheet("D", rowNumber, worksheetPart, trl.LogNumberMax.ToString(CultureInfo.InvariantCulture), CellValues.Number);
                OpenXmlHelper.InsertCellInWorksheet("E", rowNumber, worksheetPart, trl.MissingTrpFiles.Count().ToString(CultureInfo.InvariantCulture), CellValues.Number);
                rowNumber++;
            }
        }
    }
}
