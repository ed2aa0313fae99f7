/*
 * Lays out rows of strings as a fixed-width text table, with a header line followed by one line
 * per row. Data comes either as ready-made header and row lists through the constructor or from
 * object properties read by name in TryCreateTableData, and either path can put a zero-based index
 * column first. ToString checks that every row has as many cells as there are headers, sizes each
 * column to its longest entry, and right-aligns each cell in that width followed by two spaces. If
 * any row's cell count differs from the header count, the output is the single line "Invalid
 * data." instead.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Globalization;

namespace NORRIRA.Refinement.Utility
{
    public class TableFormatter
    {
        private const string IndexHeader = "Index";
        private const string InvalidProperty = "Invalid Property";

        /// <summary>
        /// Column titles; the cell at position i of each row is printed under m_headers[i].
        /// </summary>
        private List<string> m_headers;
        private List<List<string>> m_rows;
        /// <summary>
        /// Spaces written after every cell, set to 2 by both constructors.
        /// </summary>
        private readonly int m_rightPadding;
        /// <summary>
        /// Becomes true once ValidateData finds every row matching the header count; nothing in
        /// this class sets it back to false.
        /// </summary>
        private bool m_validated;

        /// <summary>An empty table, which TryCreateTableData fills.</summary>
        public TableFormatter()
        {
            m_headers = new List<string>();
            m_rows = new List<List<string>>();
            m_rightPadding = 2;
        }

        public TableFormatter(List<string> headers, List<List<string>> rows, bool insertIndex)
        {
            // Only the outer lists are copied; the row lists inside are the caller's own, so the
            // index insertion below also adds a cell to each of the caller's rows.
            m_headers = new List<string>(headers);
            m_rows = new List<List<string>>(rows);
            m_rightPadding = 2;

            if (insertIndex)
            {
                InsertIndexColumn();
            }
        }

        public override string ToString()
        {
            return FormatTable();
        }

        /// <summary>
        /// Attempts to format the given list of class instances
        /// as a table.  The parameter insertIndex specifies whether or not an index
        /// column should be inserted.  The parameter propertyMapping specifies the class
        /// property names and the Dictionary values specifies that property's display name.
        /// The display name can be null.
        /// </summary>
        /// <typeparam name="T">The class type</typeparam>
        /// <returns>True iff the table has at least one row and one column.</returns>
        public bool TryCreateTableData<T>(IList<T> items,
                                   Dictionary<string, string> propertyMapping,
                                   bool insertIndex) where T : class
        {
            // Stays false unless both emptiness checks below pass, so an empty item list or an
            // empty mapping returns false.
            bool success = false;

            // Headers and rows are replaced on every call, even one that returns false, so earlier
            // table data is discarded.
            m_headers = new List<string>();

            // The do/while(false) runs once and lets the emptiness checks leave early with break.
            do
            {
                m_rows = new List<List<string>>();

                // The display values to use for the columns.
                foreach (KeyValuePair<string, string> kvp in propertyMapping)
                {
                    // A null or empty display name falls back to the property name, e.g. {"Name":
                    // null} gives the header "Name".
                    m_headers.Add(string.IsNullOrEmpty(kvp.Value) ? kvp.Key : kvp.Value);
                }

                // This loop and the header loop walk the same dictionary, so each row's cells come
                // out in header order.
                foreach (T item in items)
                {
                    List<string> row = new List<string>();
                    // Properties are looked up on the runtime type, so a derived class's
                    // properties can be listed; a null item throws NullReferenceException here.
                    Type classType = item.GetType();

                    // Create list of display values to add to the row.
                    foreach (KeyValuePair<string, string> kvp in propertyMapping)
                    {
                        PropertyInfo property = classType.GetProperty(kvp.Key);
                        string propertyValue = string.Empty;

                        // A name with no matching property shows as "Invalid Property", while a
                        // write-only or array-typed property shows as an empty cell.
                        if (property != null)
                        {
                            if (property.CanRead &&
                                property.PropertyType.IsArray == false)
                            {
                                object value = property.GetValue(item, null);
                                propertyValue = (value != null) ? value.ToString() : string.Empty;
                            }
                        }
                        else
                        {
                            propertyValue = InvalidProperty;
                        }

                        row.Add(propertyValue);
                    }

                    m_rows.Add(row);
                }

                if (m_rows.Count <= 0)
                {
                    break;
                }

                if (m_headers.Count <= 0)
                {
                    break;
                }

                // The index column is added only after both checks pass, so a failed call leaves
                // no "Index" header.
                if (insertIndex)
                {
                    InsertIndexColumn();
                }

                success = true;
            }
            while (false);

            return success;
        }

        private void InsertIndexColumn()
        {
            // Every header moves right by one, and the loop below moves every row's cells the same
            // way, so columns stay aligned.
            m_headers.Insert(0, IndexHeader);

            int index = 0;

            foreach (List<string> row in m_rows)
            {
                // Rows are numbered 0, 1, 2 in list order, formatted with the invariant culture so
                // the digits do not depend on the user's locale.
                row.Insert(0, string.Format(CultureInfo.InvariantCulture, "{0}", index++));
            }
        }

        private string FormatTable()
        {
            StringBuilder buffer = new StringBuilder();

            // Validation must come first, because MeasureColumns indexes widths by cell position
            // and would go out of range on a row longer than the header list.
            if (ValidateData())
            {
                List<int> columnWidths = MeasureColumns();

                // Format headers.
                int columnIndex = 0;
                foreach (string header in m_headers)
                {
                    int columnWidth = columnWidths[columnIndex];
                    buffer.Append(FormatCell(header, columnWidth));
                    columnIndex++;
                }

                // Header cells share one line and each row gets its own; every line ends with the
                // two padding spaces.
                buffer.AppendLine();

                // Format table.
                foreach (List<string> row in m_rows)
                {
                    buffer.AppendLine(FormatRow(row, columnWidths));
                }
            }
            else
            {
                // A count mismatch produces only this line; no partial table is written.
                buffer.AppendLine("Invalid data.");
            }

            return buffer.ToString();
        }

        private bool ValidateData()
        {
            // Check for the same number of columns in all rows.
            if (!m_validated)
            {
                // Each row must have exactly this many cells; an empty row list passes, giving a
                // header-only table.
                int requiredColumns = m_headers.Count;
                bool valid = true;

                foreach (List<string> row in m_rows)
                {
                    if (requiredColumns != row.Count)
                    {
                        valid = false;
                        break;
                    }
                }

                // A failed check leaves m_validated false, so the scan repeats on the next call,
                // while a passing result is kept and later calls skip the scan.
                m_validated = valid;
            }

            return m_validated;
        }

        private string FormatRow(List<string> row, List<int> columnWidths)
        {
            StringBuilder buffer = new StringBuilder();

            int columnIndex = 0;
            foreach (string column in row)
            {
                int columnWidth = columnWidths[columnIndex];
                buffer.Append(FormatCell(column, columnWidth));
                columnIndex++;
            }

            return buffer.ToString();
        }

        private string FormatCell(string cellContents, int columnWidth)
        {
            // PadLeft right-aligns the text in the column width and PadRight then adds the
            // padding, e.g. "42" in width 5 becomes "   42  ", seven characters; text is never cut
            // because widths are at least each cell's length.
            return cellContents.PadLeft(columnWidth, ' ').PadRight(columnWidth + m_rightPadding, ' ');
        }

        private List<int> MeasureColumns()
        {
            List<int> widths = new List<int>();

            foreach (string header in m_headers)
            {
                // Each column starts at its header's length, so a title always fits its column.
                widths.Add(header.Length);
            }

            foreach (List<string> row in m_rows)
            {
                int colIndex = 0;
                foreach (string column in row)
                {
                    // Widens the column to its longest cell, e.g. header "Index" (5) with cells
                    // "0" to "12" stays at 5, while header "Id" with a cell "1234" grows to 4.
                    widths[colIndex] = Math.Max(widths[colIndex], column.Length);
                    colIndex++;
                }
            }

            return widths;
        }
    }
}
