namespace NORRIRA.Decoder.Framework.Text
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using NORRIRA.Core;

    /// <summary>
    /// Text formatting context for rendering to plain text format.
    /// </summary>
    public class PlainFormatData : FormatData
    {
        /// <summary>
        /// String to separate a field name from its value.
        /// </summary>
        private const string FieldSeparator = " : ";

        /// <summary>
        /// String that denotes the start of an array item.
        /// </summary>
        private const string ArrayItemStart = "[";

        /// <summary>
        /// String that denotes the end of an array item.
        /// </summary>
        private const string ArrayItemEnd = "]";

        /// <summary>
        /// Result string containing the formatted data.
        /// </summary>
        private readonly StringBuilder resultString;

        /// <summary>
        /// Current indentation.
        /// </summary>
        private string currentIndent;

        /// <summary>
        /// Stack of the current array indices.
        /// </summary>
        private readonly Stack<ArrayState> arrayIndexStack;

        /// <summary>
        /// Current table formatting.
        /// </summary>
        private TableFormat tableFormat;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlainFormatData"/> class.
        /// </summary>
        public PlainFormatData()
        {
            this.resultString = new StringBuilder();
            this.currentIndent = string.Empty;
            this.arrayIndexStack = new Stack<ArrayState>();
        }

        /// <summary>
        /// Begins a new information element node without parameters.
        /// </summary>
        /// <param name="name">Name of the information element.</param>
        public override void BeginIE(string name)
        {
            this.CurrentIE = name;
            this.resultString.Append(this.currentIndent);
            this.resultString.Append(name);
            this.resultString.AppendLine();
            this.IncreaseIndent();
        }

        /// <summary>
        /// Begins a new information element node with parameters.
        /// </summary>
        /// <param name="name">Name of the information element.</param>
        /// <param name="value">Value of the information element.</param>
        public override void BeginIE(string name, object value)
        {
            // If value is null or empty, write just the name and increase indent.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                this.BeginIE(name);
                return;
            }

            this.CurrentIE = name;
            this.resultString.Append(this.currentIndent);
            this.resultString.Append(name);
            this.resultString.Append(FieldSeparator);
            this.resultString.Append(value);
            this.resultString.AppendLine();
            this.IncreaseIndent();
        }

        /// <summary>
        /// Ends the current information element node.
        /// </summary>
        public override void EndIE()
        {
            this.CurrentIE = null;
            this.DecreaseIndent();
        }

        /// <summary>
        /// Starts a new table that is used to contain bit masks with up to 8 bits.
        /// </summary>
        /// <param name="key">Key to use in the table.</param>
        /// <param name="bitmaskName">Name of bit mask.</param>
        /// <param name="value">Optional value of bit mask - written after the name.</param>
        public override void BeginBitmaskTable(object key, string bitmaskName, object value)
        {
            string str = value as string;
            if (string.IsNullOrEmpty(str))
            {
                this.BeginIE(bitmaskName + FieldSeparator, value);
            }
            else
            {
                this.BeginIE(bitmaskName, value);
            }
        }

        /// <summary>
        /// End the current table.
        /// </summary>
        public override void EndBitmaskTable()
        {
            this.EndIE();
        }

        /// <summary>
        /// Starts a new table.
        /// </summary>
        /// <param name="name">Name of the table. Pass null to omit table name.</param>
        /// <param name="rowFormat">Row format.</param>
        /// <param name="columnNames">Column names.</param>
        public override void BeginTable(string name, string rowFormat, params object[] columnNames)
        {
            this.BeginTable(name, rowFormat, true, columnNames);
        }

        /// <summary>
        /// Starts a new table.
        /// </summary>
        /// <param name="name">Name of the table. Pass null to omit table name.</param>
        /// <param name="rowFormat">Row format.</param>
        /// <param name="useRowNumbering">If true, row numbering is enabled.</param>
        /// <param name="columnNames">Column names.</param>
        public override void BeginTable(string name, string rowFormat, bool useRowNumbering, params object[] columnNames)
        {
            // First set the fields of the current table format.
            this.tableFormat = new TableFormat(rowFormat, useRowNumbering);

            // Write table name, if supplied.
            if (name != null)
            {
                this.resultString.Append(this.currentIndent);
                this.resultString.Append(name);
                this.resultString.AppendLine();
            }

            this.IncreaseIndent();

            // Build the table heading.
            this.resultString.Append(this.currentIndent);
            if (this.tableFormat.UseRowNumbering)
            {
                // Push an array index onto the stack at the start of the table.
                this.arrayIndexStack.Push(new ArrayState(0, false));
                this.resultString.Append(TableFormat.MakeBlankRowNumberingCell());
            }

            this.resultString.AppendFormat(CultureInfo.CurrentCulture, this.tableFormat.RowFormat, columnNames);
            this.resultString.AppendLine();
        }

        /// <summary>
        /// End the current table.
        /// </summary>
        public override void EndTable()
        {
            // Pop the array index from the stack if row numbering is being used.
            if (this.tableFormat.UseRowNumbering)
            {
                this.arrayIndexStack.Pop();
            }

            this.DecreaseIndent();
            this.tableFormat = null;
        }

        /// <summary>
        /// Adds a row to a table.
        /// </summary>
        /// <param name="items">Items to write to the row.</param>
        public override void AddTableRow(params object[] items)
        {
            this.resultString.Append(this.currentIndent);

            // Append and increment row number, if row numbering is being used.
            if (this.tableFormat.UseRowNumbering)
            {
                var arrayState = this.arrayIndexStack.Peek();
                this.resultString.Append(TableFormat.MakeRowNumberingCell(arrayState.Counter));
                arrayState.Counter++;
            }

            this.resultString.AppendFormat(CultureInfo.CurrentCulture, this.tableFormat.RowFormat, items);
            this.resultString.AppendLine();
        }

        /// <summary>
        /// Begins a new array information element node.
        /// </summary>
        /// <param name="arrayName">Name of the array.</param>
        /// <param name="value">Value of the array.</param>
        public override void BeginArray(string arrayName, object value)
        {
            this.resultString.Append(this.currentIndent);
            this.resultString.Append(arrayName);
            this.resultString.Append(FieldSeparator);
            this.resultString.Append(value);
            this.resultString.AppendLine();
            this.IncreaseIndent();

            // Push an array index onto the stack at the start of the array.
            this.arrayIndexStack.Push(new ArrayState(0, false));
        }

        /// <summary>
        /// Begins a new array information element flat node.
        /// </summary>
        public override void BeginArray()
        {
            // Push an array index onto the stack without indentation.
            this.arrayIndexStack.Push(new ArrayState(0, true));
        }

        /// <summary>
        /// Ends the array information element node.
        /// </summary>
        public override void EndArray()
        {
            var arrayState = this.arrayIndexStack.Pop();
            if (!arrayState.IsFlat)
            {
                this.DecreaseIndent();
            }
        }

        /// <summary>
        /// Begins a new array item information element node.
        /// </summary>
        /// <param name="arrayItemName">Name of the array item.</param>
        public override void BeginArrayItem(string arrayItemName)
        {
            this.resultString.Append(this.currentIndent);
            this.resultString.Append(
                TextUtility.FormatString("{0}{1}{2}", ArrayItemStart, this.arrayIndexStack.Peek().Counter, ArrayItemEnd));
            this.resultString.Append(FieldSeparator);
            this.resultString.Append(arrayItemName);
            this.resultString.AppendLine();
            this.IncreaseIndent();
        }

        /// <summary>
        /// Ends the array item information element node.
        /// </summary>
        public override void EndArrayItem()
        {
            var arrayState = this.arrayIndexStack.Peek();
            arrayState.Counter++;
            this.DecreaseIndent();
        }

        /// <summary>
        /// Adds a value information element node to the hierarchy.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="value">Value of the field.</param>
        public override void AddField(string fieldName, object value)
        {
            if (!string.IsNullOrEmpty(fieldName))
            {
                this.resultString.Append(this.currentIndent);
                this.resultString.Append(fieldName);
                this.resultString.Append(FieldSeparator);
                this.resultString.Append(value != null ? value.ToString() : string.Empty);
                this.resultString.AppendLine();
            }
        }

        /// <summary>
        /// Adds a value information element node to the hierarchy with a formatted value.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="format">Format string.</param>
        /// <param name="args">Format arguments.</param>
        public override void AddField(string fieldName, string format, params object[] args)
        {
            object formattedValue;
            try
            {
                formattedValue = string.Format(CultureInfo.InvariantCulture, format, args);
            }
            catch (FormatException)
            {
                formattedValue = format; // Should not occur, but format == formattedValue to continue processing
            }

            this.AddField(fieldName, formattedValue);
        }

        /// <summary>
        /// Adds a line separator - i.e. an additional line of text to the hierarchy.
        /// </summary>
        public override void AddLineSeparator()
        {
            this.resultString.AppendLine();
        }

        /// <summary>
        /// Adds a comment to the hierarchy.
        /// </summary>
        /// <param name="text">Text of the comment.</param>
        public override void AddComment(string text)
        {
            this.AddTextBody(text);
        }

        /// <summary>
        /// Adds generic data in the result text.
        /// </summary>
        /// <param name="text">The text to add.</param>
        public override void AddTextBody(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            // Split string with new lines, if there are any.
            if (text.Contains("\n"))
            {
                foreach (string clause in text.Split('\n'))
                {
                    this.resultString.Append(this.currentIndent);
                    this.resultString.Append(clause.Trim());
                    this.resultString.AppendLine();
                }
            }
            else
            {
                this.resultString.Append(this.currentIndent);
                this.resultString.Append(text);
                this.resultString.AppendLine();
            }
        }

        /// <summary>
        /// Gets formatted message.
        /// </summary>
        public override string FormattedMessage
        {
            get
            {
                return string.Format(
                    CultureInfo.InvariantCulture, 
                    "Received at{0}{1}" + Environment.NewLine + "{2}", 
                    FieldSeparator, 
                    this.MessageTime.ToString("dd/MM/yyyy HH:mm:ss.fff", CultureInfo.CurrentCulture), 
                    this.resultString);
            }
        }

        /// <summary>
        /// Clears all decode data.
        /// </summary>
        internal override void Clear()
        {
            this.resultString.Clear();
            this.arrayIndexStack.Clear();
            this.tableFormat = null;
            this.currentIndent = string.Empty;
        }

        internal override void BeginErrorsAndWarnings()
        {
            this.resultString.AppendLine("––––––––––––");
        }

        internal override void EndErrorsAndWarnings()
        {
            this.resultString.AppendLine("––––––––––––");
        }

        internal override void AddWarning(string warning)
        {
            this.resultString.Append("Warning: ");
            this.resultString.Append(warning);
            this.resultString.AppendLine();
        }

        internal override void AddDecodingError(string error)
        {
            this.resultString.Append("Error: ");
            this.resultString.Append(error);
            this.resultString.AppendLine();
        }

        internal override void SetHexdumpData(Data data, int payloadStart, bool asciiDecode = false)
        {
            if (payloadStart % 8 != 0)
            {
                return;
            }

            int start = payloadStart / 8;
            if (start >= data.Count)
            {
                return;
            }

            this.AddLineSeparator();
            this.AddLineSeparator();
            this.resultString.AppendLine(
                "Offset  00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F  0123456789ABCDEF");
            this.resultString.Append("   ");
            for (int j = start; j < data.Count; j++)
            {
                // Write hex. 
                this.resultString.Append(string.Format(
                    CultureInfo.CurrentCulture, "{0:X2} ", data[j]));
                if ((j - start + 1) % 10 == 0)
                {
                    this.AddLineSeparator();
                    this.resultString.Append("   ");
                }
                else
                {
                    this.resultString.Append(" ");
                }
            }

            // Write ascii.
            if (!asciiDecode)
            {
                return;
            }

            this.AddLineSeparator();
            this.AddLineSeparator();

            this.resultString.AppendLine("Decoded (ASCII):");
            for (int j = start; j < data.Count; j++)
            {
                if (data[j] >= 32 && data[j] <= 126)
                {
                    this.resultString.Append(Encoding.ASCII.GetChars(new[] { data[j] }).FirstOrDefault());
                }
                else if (data[j] < 9 || data[j] > 13)
                {
                    this.resultString.Append('?');
                }
                else
                {
                    this.resultString.Append(Encoding.ASCII.GetChars(new[] { data[j] }).FirstOrDefault());
                }
            }
        }

        /// <summary>
        /// Increases the indent level.
        /// </summary>
        private void IncreaseIndent()
        {
            this.currentIndent += "  ";
        }

        /// <summary>
        /// Decreases the indent level.
        /// </summary>
        private void DecreaseIndent()
        {
            this.currentIndent = this.currentIndent.Substring(0, this.currentIndent.Length - 2);
        }

        /// <summary>
        /// Internal class to capture specified format and whether row numbering should be used.
        /// </summary>
        private class TableFormat
        {
            /// <summary>
            /// Format used to pad string for row numbering cell.
            /// </summary>
            private const string RowNumberCellFormat = "{0,7}";

            /// <summary>
            /// Format used to specify the text output for the row number.
            /// </summary>
            private const string RowNumberFormat = "[{0}]" + FieldSeparator;

            // Backing fields.
            private string rowFormat;
            private bool useRowNumbering;

            /// <summary>
            /// Initializes a new instance of the <see cref="TableFormat"/> class.
            /// </summary>
            /// <param name="rowFormat">The row format.</param>
            /// <param name="useRowNumbering">If true, row numbering is used.</param>
            internal TableFormat(string rowFormat, bool useRowNumbering)
            {
                this.RowFormat = rowFormat;
                this.UseRowNumbering = useRowNumbering;
            }

            /// <summary>
            /// Gets internally the current row format.
            /// </summary>
            internal string RowFormat
            {
                get
                {
                    return this.rowFormat;
                }

                private set
                {
                    this.rowFormat = value;
                }
            }

            /// <summary>
            /// Gets a value indicating whether row numbering is being used.
            /// </summary>
            internal bool UseRowNumbering
            {
                get
                {
                    return this.useRowNumbering;
                }

                private set
                {
                    this.useRowNumbering = value;
                }
            }

            /// <summary>
            /// Makes a cell to contain the array index.
            /// </summary>
            /// <param name="i">Array index.</param>
            /// <returns>The header cell for the array index, padded to RowNumberCellFormat.</returns>
            internal static string MakeRowNumberingCell(int i)
            {
                var indexStr = TextUtility.FormatString(RowNumberFormat, i);
                return TextUtility.FormatString(RowNumberCellFormat, indexStr);
            }

            /// <summary>
            /// Makes an empty cell for column headings.
            /// </summary>
            /// <returns>An empty string padded to RowNumberCellFormat.</returns>
            internal static string MakeBlankRowNumberingCell()
            {
                return TextUtility.FormatString(RowNumberCellFormat, string.Empty);
            }
        }

        /// <summary>
        /// Internal class to manage state of an array or list.
        /// </summary>
        private class ArrayState
        {
            // Backing fields.
            private int counter;
            private bool isFlat;

            internal ArrayState(int counterStart, bool isFlat)
            {
                this.IsFlat = isFlat;
                this.Counter = counterStart;
            }

            /// <summary>
            /// Gets or sets the current array counter.
            /// </summary>
            internal int Counter
            {
                get
                {
                    return this.counter;
                }

                set
                {
                    this.counter = value;
                }
            }

            /// <summary>
            /// Gets a value indicating whether the array is flat.
            /// </summary>
            internal bool IsFlat
            {
                get
                {
                    return this.isFlat;
                }

                private set
                {
                    this.isFlat = value;
                }
            }
        }
    }
}
