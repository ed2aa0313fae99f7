/*
 * Collects cell file errors into a caller-supplied list, stamping each with the filename current
 * at that moment, so CurrentFilename should be set before errors are added. All AddError overloads
 * funnel into the five-argument one, filling -1 for an absent line or column and an empty string
 * for absent details. CellInfoList is simply held for use by subclasses.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.CellFileHandler
{
    internal class CellFileReaderBase
    {
        /// <summary>
        /// Shared with the caller, so added errors appear in the caller's list directly.
        /// </summary>
        readonly List<NORRIRA.Business.CellFileError> errors;
        string _currentFilename;
        List<NORRIRA.Business.ICellInformation> _cellInfoList;
        internal CellFileReaderBase(List<NORRIRA.Business.CellFileError> errors)
        {
            this.errors = errors;
        }
        protected void AddError(NORRIRA.Business.CellFileErrorValue error)
        {
            AddError(error, String.Empty);
        }
        protected void AddError(NORRIRA.Business.CellFileErrorValue error, string details)
        {
            AddError(-1, -1, error, details);
        }
        protected void AddError(int lineNumber, NORRIRA.Business.CellFileErrorValue error)
        {
            AddError(lineNumber, -1, error);
        }
        protected void AddError(int lineNumber, int columnNumber, NORRIRA.Business.CellFileErrorValue error)
        {
            AddError(lineNumber, columnNumber, error, String.Empty);
        }
        protected void AddError(int lineNumber, int columnNumber, NORRIRA.Business.CellFileErrorValue error, string details)
        {
            // For example, AddError(5, code) becomes (5, -1, code, "") here.
            errors.Add(new NORRIRA.Business.CellFileError(CurrentFilename, lineNumber, columnNumber, error, details));
        }
        protected string CurrentFilename { get { return _currentFilename; } set { _currentFilename = value; } }
        protected List<NORRIRA.Business.ICellInformation> CellInfoList { get { return _cellInfoList; } set { _cellInfoList = value; } }
    }
}
