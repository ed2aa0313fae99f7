/*
 * Shows the results of loading cell files in one read-only grid: either the cells that were loaded
 * or the errors met while loading. Each FillTable overload sets the window title, builds a
 * DataTable whose columns are all strings, adds one row per input item and binds the table as the
 * DataContext of the dataTable element. The caller chooses which overload to call before showing
 * the dialog.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRAOptions
{
    public partial class CellFileDataDialog : Window
    {
        public CellFileDataDialog()
        {
            this.InitializeComponent();
        }

        public void FillTable(System.Collections.Generic.IEnumerable<NORRIRA.Business.ICellInformation> cells)
        {
            Title = "Loaded cells";

            using (DataTable table = new DataTable())
            {
                // The invariant locale keeps the table's string comparison and sorting independent
                // of the user's culture.
                table.Locale = System.Globalization.CultureInfo.InvariantCulture;

                table.Columns.Add("Filename", typeof(string));
                table.Columns.Add("Cellname", typeof(string));
                table.Columns.Add("System", typeof(string));
                table.Columns.Add("GALSAREN", typeof(string));
                table.Columns.Add("MNC", typeof(string));
                table.Columns.Add("LAC", typeof(string));
                table.Columns.Add("CI", typeof(string));

                DataRow row;
                foreach (NORRIRA.Business.ICellInformation current in cells)
                {
                    row = table.NewRow();
                    // Only the file name is shown; the directory part of the path is dropped.
                    row[0] = System.IO.Path.GetFileName(current.CellFile);
                    row[1] = current.Cellname;
                    // A cell with no System value shows N/A. A missing 16-bit cell id, further
                    // down, shows an empty string instead.
                    row[2] = current.System.HasValue ? current.System.Value.ShortDescription() : "N/A";
                    row[3] = current.Galsaren.ToStringWithThreeDigits();
                    row[4] = current.Mnc.ToStringWithTwoDigits();
                    row[5] = current.Lac.ToString();
                    row[6] = current.CellId16Bit.HasValue ? current.CellId16Bit.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
                    table.Rows.Add(row);
                }

                dataTable.DataContext = table;
            }
        }

        public void FillTable(System.Collections.Generic.IEnumerable<NORRIRA.Business.CellFileError> errors)
        {
            Title = "Errors encountered";
            
            // The table is disposed in the finally block only if an exception is thrown before it
            // is bound. After binding, the reference is set to null, so the grid keeps a live
            // table.
            DataTable table = null;
            try
            {
                table = new DataTable();
                table.Locale = System.Globalization.CultureInfo.InvariantCulture;

                table.Columns.Add("Filename", typeof(string));
                table.Columns.Add("Line", typeof(string));
                table.Columns.Add("Column", typeof(string));
                table.Columns.Add("Error", typeof(string));
                table.Columns.Add("Details", typeof(string));

                DataRow row;
                foreach (NORRIRA.Business.CellFileError current in errors)
                {
                    row = table.NewRow();
                    row[0] = string.IsNullOrEmpty(current.Filename) ? "N/A" : System.IO.Path.GetFileName(current.Filename);
                    // A missing line or column number shows N/A. For example, an error with no
                    // position reports N/A in both columns.
                    row[1] = current.LineNumber.HasValue ? current.LineNumber.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "N/A";
                    row[2] = current.ColumnNumber.HasValue ? current.ColumnNumber.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "N/A";
                    // The error kind is turned into text by its StringValue helper. Details is
                    // copied as it is.
                    row[3] = current.Error.StringValue();
                    row[4] = current.Details;
                    table.Rows.Add(row);
                }

                dataTable.DataContext = table;
                table = null;
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }
        }
    }
}
