// Written for the build (the part had none), from its callers (the Dravinix report sheets): adds worksheets, column
// widths and text cells to a workbook through DocumentFormat.OpenXml, and merges runs of equal values in a column.
namespace NORRIRA.RouteUtility.Report.Dravinix
{
    using System;
    using System.Globalization;
    using System.Linq;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    internal static class OpenXmlHelper
    {
        /// <summary>
        /// Adds an empty worksheet named <paramref name="sheetName"/> after the workbook's last sheet.
        /// </summary>
        internal static WorksheetPart InsertWorksheet(WorkbookPart workbookPart, string sheetName)
        {
            WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
            worksheetPart.Worksheet = new Worksheet(new SheetData());

            Sheets sheets = workbookPart.Workbook.GetFirstChild<Sheets>() ?? workbookPart.Workbook.AppendChild(new Sheets());
            uint sheetId = sheets.Elements<Sheet>().Select(s => s.SheetId.Value).DefaultIfEmpty(0U).Max() + 1;
            sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = sheetId, Name = sheetName });
            return worksheetPart;
        }

        /// <summary>
        /// Sets the width of <paramref name="columnName"/>; <paramref name="columns"/> is placed before the sheet
        /// data the first time.
        /// </summary>
        internal static void CreateColumnWidth(Worksheet worksheet, Columns columns, string columnName, double width)
        {
            if (columns.Parent == null)
            {
                worksheet.InsertBefore(columns, worksheet.GetFirstChild<SheetData>());
            }

            uint index = ColumnIndex(columnName);
            columns.Append(new Column { Min = index, Max = index, Width = width, CustomWidth = true });
        }

        /// <summary>
        /// Sets the cell at <paramref name="columnName"/><paramref name="rowIndex"/> to <paramref name="text"/>,
        /// adding the row and the cell in order where they are missing.
        /// </summary>
        internal static Cell InsertCellInWorksheet(string columnName, uint rowIndex, WorksheetPart worksheetPart, string text, CellValues dataType)
        {
            SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();
            string reference = columnName + rowIndex.ToString(CultureInfo.InvariantCulture);

            Row row = sheetData.Elements<Row>().FirstOrDefault(r => r.RowIndex.Value == rowIndex);
            if (row == null)
            {
                row = new Row { RowIndex = rowIndex };
                Row next = sheetData.Elements<Row>().FirstOrDefault(r => r.RowIndex.Value > rowIndex);
                sheetData.InsertBefore(row, next);
            }

            Cell cell = row.Elements<Cell>().FirstOrDefault(c => c.CellReference.Value == reference);
            if (cell == null)
            {
                cell = new Cell { CellReference = reference };
                Cell after = row.Elements<Cell>().FirstOrDefault(c => ColumnIndex(ColumnOf(c.CellReference.Value)) > ColumnIndex(columnName));
                row.InsertBefore(cell, after);
            }

            cell.CellValue = new CellValue(text ?? string.Empty);
            cell.DataType = new EnumValue<CellValues>(dataType);
            return cell;
        }

        /// <summary>
        /// Merges each run of two or more consecutive rows whose cells in <paramref name="columnName"/> hold the same
        /// text into one cell.
        /// </summary>
        internal static void MergeEqualCellValues(WorksheetPart worksheetPart, SheetData sheetData, string columnName)
        {
            var cells = sheetData.Elements<Row>()
                .Select(r => new { Row = r.RowIndex.Value, Cell = r.Elements<Cell>().FirstOrDefault(c => ColumnOf(c.CellReference.Value) == columnName) })
                .ToList();

            int start = 0;
            for (int i = 1; i <= cells.Count; i++)
            {
                bool sameRun = i < cells.Count && cells[i].Cell != null && cells[start].Cell != null &&
                               cells[i].Row == cells[i - 1].Row + 1 &&
                               cells[i].Cell.CellValue.Text == cells[start].Cell.CellValue.Text;
                if (sameRun)
                {
                    continue;
                }

                if (i - start > 1)
                {
                    MergeCells mergeCells = worksheetPart.Worksheet.GetFirstChild<MergeCells>();
                    if (mergeCells == null)
                    {
                        mergeCells = new MergeCells();
                        worksheetPart.Worksheet.InsertAfter(mergeCells, sheetData);
                    }

                    mergeCells.Append(new MergeCell
                    {
                        Reference = string.Format(CultureInfo.InvariantCulture, "{0}{1}:{0}{2}", columnName, cells[start].Row, cells[i - 1].Row)
                    });
                }

                start = i;
            }
        }

        private static string ColumnOf(string cellReference)
        {
            return new string(cellReference.TakeWhile(char.IsLetter).ToArray());
        }

        private static uint ColumnIndex(string columnName)
        {
            uint index = 0;
            foreach (char letter in columnName.ToUpperInvariant())
            {
                index = (index * 26) + (uint)(letter - 'A' + 1);
            }

            return index;
        }
    }
}
