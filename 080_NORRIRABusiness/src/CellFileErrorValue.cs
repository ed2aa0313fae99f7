/*
 * Error codes for reading a cell file; None is zero, so a default value means no error, and each
 * later name shares the number of a member above.
 */
namespace NORRIRA.Business
{
    public enum CellFileErrorValue
    {
        None = 0,
        NotValidCellFile = 1,
        UnknownColumn = 2,
        TooManyColumns = 3,
        UnknownFileType = 4,
        FileNotFound = 5,
        ValueNotUnique = 6,
        DuplicateCell = 7,
        CellnameNotUnique = 8,
        NoXmlSchemaFound = 9,
        XmlSchemaValidationException = 10,
        FormatException = 11,
        XmlException = 12,
        OverflowException = 13,
        // Other names the code uses for the values above.
        NotACellFile = NotValidCellFile,
        UnknownColumnHeader = UnknownColumn,
        MissingColumnHeader = TooManyColumns,
        InvalidFileType = UnknownFileType,
        NonUniqueCell = ValueNotUnique,
        DuplicateCellId = DuplicateCell,
        /// <summary>
        /// This and the next name both equal NoXmlSchemaFound (9), so a single switch can label
        /// only one of the three.
        /// </summary>
        CellfileVersionNotDefined = NoXmlSchemaFound,
        CellfileVersionNotSupported = NoXmlSchemaFound,
        ErrorInCellfileSchemaValidationFailed = XmlSchemaValidationException,
        CellfileInformationNotValidForSystem = FormatException,
        ErrorInCellfile = XmlException,
        CellParameterValueOutOfRange = OverflowException
    }
}
