using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Framework.Text
{
    /// <summary>
    /// Support class for formatting messages to text.
    /// </summary>
    public abstract class FormatData
    {
        /// <summary>
        /// The name that 335's LG formatters pass to <see cref="TextUtility.GetFormatMessageMethod"/> as the type that
        /// formats what their message shares with the others; written from its name (the format method's name), so the
        /// lookup finds no such type (guess).
        /// </summary>
        public const string FormatMessageMethodName = "FormatMessage";

        /// <summary>
        /// Gets the name of the information element currently being decoded.
        /// </summary>
        public string CurrentIE { get; protected set; }

        private DateTime messageTime;

        /// <summary>
        /// Gets/sets the message time which is used on printouts
        /// </summary>
        public virtual DateTime MessageTime { get { return this.messageTime; } set { this.messageTime = value; } }

        #region Formating methods

        /// <summary>
        /// Begins a new information element.
        /// </summary>
        /// <param name="name">The name of the information element.</param>
        public abstract void BeginIE(string name);

        /// <summary>
        /// Begins a new information element holding a value.
        /// </summary>
        /// <param name="name">The name of the information element.</param>
        /// <param name="value">The value formatted at the start of the information element.</param>
        public abstract void BeginIE(string name, object value);

        /// <summary>
        /// Ends the current information element.
        /// </summary>
        public abstract void EndIE();

        /// <summary>
        /// Begins a new bitmask table.
        /// </summary>
        /// <param name="key">The value of the bitmask in integer format</param>
        /// <param name="bitmaskName">the name of the bitmask</param>
        /// <param name="value">The value of the bitmask, will be formatted as text</param>
        public abstract void BeginBitmaskTable(object key, string bitmaskName, object value);

        /// <summary>
        /// Ends the current bitmask table.
        /// </summary>
        public abstract void EndBitmaskTable();

        /// <summary>
        /// Begins a new table.
        /// </summary>
        /// <param name="name">The name of the table to be shown before the table is formatted.</param>
        /// <param name="rowFormat">The format string.</param>
        /// <param name="columnNames">The names of the columns to show as table header.</param>
        public abstract void BeginTable(string name, string rowFormat, params object[] columnNames);


        /// <summary>
        /// Begins a new table.
        /// </summary>
        /// <param name="name">The name of the table to be shown before the table is formatted.</param>
        /// <param name="rowFormat">The format string.</param>
        /// <param name="useRowNumbering">If true a row number will be shown on each row.</param>
        /// <param name="columnNames">The names of the columns to show as table header.</param>
        public abstract void BeginTable(string name, string rowFormat, bool useRowNumbering, params object[] columnNames);

        /// <summary>
        /// Ends the current table.
        /// </summary>
        public abstract void EndTable();

        /// <summary>
        /// Adds a new table row.
        /// </summary>
        /// <param name="items">The items to format as rows.</param>
        public abstract void AddTableRow(params object[] items);

        /// <summary>
        /// Formats the start of an array as a table.
        /// </summary>
        /// <param name="arrayName">The name of the array.</param>
        /// <param name="value">The array size.</param>
        public abstract void BeginArray(string arrayName, object value);

        /// <summary>
        /// Formats the start of an array as a table.
        /// </summary>
        public abstract void BeginArray();

        /// <summary>
        /// Formats the start of an array as a table, with no size shown (written: the form that some text parts' formatters
        /// call).
        /// </summary>
        /// <param name="arrayName">The name of the array.</param>
        public void BeginArray(string arrayName)
        {
            BeginArray(arrayName, string.Empty);
        }

        /// <summary>
        /// Formats the end of an array table.
        /// </summary>
        public abstract void EndArray();

        /// <summary>
        /// Formats the start of an item in an array.
        /// </summary>
        /// <param name="arrayItemName">The name of the array item.</param>
        public abstract void BeginArrayItem(string arrayItemName);

        /// <summary>
        /// Formats the start of an unnamed item in an array (written: the form that some text parts' formatters call).
        /// </summary>
        public void BeginArrayItem()
        {
            BeginArrayItem(string.Empty);
        }

        /// <summary>
        /// Formats the end of an item in an array.
        /// </summary>
        public abstract void EndArrayItem();

        /// <summary>
        /// Formats a field.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The value of the field.</param>
        public abstract void AddField(string fieldName, object value);

        /// <summary>
        /// Formats a field.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="format">A string containing format items.</param>
        /// <param name="args">An array of objects to format.</param>
        public abstract void AddField(string fieldName, string format, params object[] args);

        /// <summary>
        /// Formats a field whose value is given with an argument list (written: the form that some text parts' formatters
        /// call, with an empty list; a value with arguments is taken as their format).
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The value of the field.</param>
        /// <param name="args">An array of objects to format.</param>
        public void AddField(string fieldName, object value, params object[] args)
        {
            if (args == null || args.Length == 0)
                AddField(fieldName, value);
            else
                AddField(fieldName, System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture), args);
        }
            

        ///<summary>
        ///Adds a header for a field which text formating will be added by calls to AddTextBody.
        /// This is used for things where you want to add text to separate lines
        ///after the comment. To end call
        /// using EndIE.
        ///</summary>
        ///<param name="text">Test to add</param>
        public abstract void AddComment(string text);

        /// <summary>
        /// Adds text to the current information element or comment.
        /// </summary>
        /// <param name="text">Test to add</param>
        public abstract void AddTextBody(string text);

        /// <summary>
        /// Adds a line separator. This abstract method must be implemented by all formating class.
        /// There is no need to separate every format string in the PerformFormat methods 
        /// by '\n' or any line break.
        /// </summary>
        public abstract void AddLineSeparator();

        /// <summary>
        /// Gets the complete formatted message as a string.
        /// </summary>
        public abstract string FormattedMessage { get; }


        #endregion
        #region internal methods
        /// <summary>
        /// Clears the internal data.
        /// </summary>
        internal abstract void Clear();

        /// <summary>
        /// Tell the formater that the stuff that will be formated is errors and warnings.
        /// </summary>
        internal abstract void BeginErrorsAndWarnings();

        /// <summary>
        /// End errors and warnings.
        /// </summary>
        internal abstract void EndErrorsAndWarnings();

        /// <summary>
        /// Adds a warning.
        /// </summary>
        /// <param name="warning">The warning to add.</param>
        internal abstract void AddWarning(string warning);

        /// <summary>
        /// Adds a decoding error.
        /// </summary>
        /// <param name="error">The decoding error to add.</param>
        internal abstract void AddDecodingError(string error);

        /// <summary>
        /// Sets the data to produce a hexdump of. Only payload part is of interest.
        /// </summary>
        /// <param name="data">The whole data part of the message.</param>
        /// <param name="payloadStart">Offset to where payload starts.</param>
        internal abstract void SetHexdumpData(Data data, int payloadStart, bool asciiDecode = false);
        #endregion
    }
}
