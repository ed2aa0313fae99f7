using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
    /// <summary>
    /// Extends the <see cref="CellFileErrorValue"/> enumeration.
    /// </summary>
    public static class ExtendsCellFileErrorValue
    {
        /// <summary>
        /// Gets the cell file error string value.
        /// </summary>
        /// <returns>The string representation of the cell file error value.</returns>
        public static string StringValue(this CellFileErrorValue error)
        {
            string ret;
            CellFileErrorStrings.TryGetValue(error, out ret);
            return ret ?? string.Empty;
        }
        
        /// <summary>
        /// Switch that translates a <see cref="CellFileErrorValue" /> into a literal, readable string.
        /// </summary>
        private static Dictionary<CellFileErrorValue, string> CellFileErrorStrings;

        /// <summary>
        /// Initializes the <see cref="ExtendsCellFileErrorValue" /> class.
        /// </summary>
        static ExtendsCellFileErrorValue()
        {
            Dictionary<CellFileErrorValue, string> newStrings = new Dictionary<CellFileErrorValue, string>();

            // Initialize the dictionary that maps the error values to plain text
            newStrings.Add(CellFileErrorValue.None, string.Empty);           
            newStrings.Add(CellFileErrorValue.DuplicateCell, "Found duplicate Cell.");
            newStrings.Add(CellFileErrorValue.NoXmlSchemaFound, "No Xml Schema found.");
            newStrings.Add(CellFileErrorValue.XmlSchemaValidationException, "Xml schema validation error.");
            newStrings.Add(CellFileErrorValue.XmlException, "Xml error.");
            newStrings.Add(CellFileErrorValue.CellnameNotUnique, "Value is not unique.");
            newStrings.Add(CellFileErrorValue.ValueNotUnique, "Value is not unique.");
            newStrings.Add(CellFileErrorValue.UnknownColumn, "Column name not found in header.");
            newStrings.Add(CellFileErrorValue.TooManyColumns, "Too many columns.");
            newStrings.Add(CellFileErrorValue.FormatException, "FormatException");
            newStrings.Add(CellFileErrorValue.OverflowException, "OverflowException");
            newStrings.Add(CellFileErrorValue.UnknownFileType, "Unknown file type");
            newStrings.Add(CellFileErrorValue.FileNotFound, "File not found");
            newStrings.Add(CellFileErrorValue.NotValidCellFile, "File is not a valid cellfile");

            CellFileErrorStrings = newStrings;
        }
    }
}
