/*
 * Reads a cell file as a stream of XML nodes and sends each start element, text and end element to
 * the state on top of a stack. The first state is pushed when a NorriraCellExport element appears
 * while the stack is empty. States call back into this reader to read attributes, push or pop
 * states, register cells and mark a subtree to skip. Before the main pass, the root's
 * xsi:noNamespaceSchemaLocation attribute selects a schema from the given directory. Parse,
 * validation and value errors are recorded through AddError while reading goes on, and cell names
 * are remembered across every file read by one instance.
 */
using NORRIRA.Business;
using NORRIRA.CellFileHandler.XmlStates;
using NORRIRA.Core.Trace;

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace NORRIRA.CellFileHandler
{
    /// <summary>
    /// XmlCellFileReader
    /// </summary>
    internal class XmlCellFileReader : CellFileReaderBase
    {
        /// <summary>
        /// The top state receives all node events; while the stack is empty, only a
        /// NorriraCellExport start element begins processing.
        /// </summary>
        private readonly Stack<XmlState> xmlStateStack = new Stack<XmlState>();

        #region XML cell information

        /// <summary>
        /// Depth of the current element, raised on each start element and lowered on each end
        /// element.
        /// </summary>
        private int xmlElementLevel = 0;
        /// <summary>
        /// Depth at which the active skip began, or -1 when no skip is active; during a skip, node
        /// events are not passed to any state.
        /// </summary>
        private int xmlSkipElementLevel = -1;
        private string xmlSkipTagName = null;

        /// <summary>
        /// States reach the current element through GetAttribute, which uses this field, so it is
        /// usable only while AddCellFile is running.
        /// </summary>
        private XmlReader reader = null; // use same reader instance for all cells that are read

        #endregion XML cell information

        #region Cellname validation

        // One cell file can only have a unique name set.
        private readonly HashSet<string> definedCellNames = new HashSet<string>();

        #endregion Cellname validation

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlCellFileReader" /> class.
        /// </summary>
        /// <param name="cellInfoList">The cell information list.</param>
        /// <param name="errorList">The error list.</param>
        internal XmlCellFileReader(List<ICellInformation> cellInfoList, List<CellFileError> errorList)
            : base(errorList)
        {
            // The caller's list object itself is kept and AddCellInformation appends to it, so
            // cells that are read appear directly in the caller's list.
            CellInfoList = cellInfoList;
        }

        internal void AddCellFile(string filename, string xmlSchemaDirectory)
        {
            // Only per-file parsing state is cleared; definedCellNames keeps the names from
            // earlier files, so a name reused in a later file counts as a duplicate.
            Reset();

            CurrentFilename = filename;

            string schemaFile = GetSchemaFile(filename, xmlSchemaDirectory);

            XmlReaderSettings settings;
            // With no schema reference, an error is recorded but the file is still read without
            // validation.
            if (string.IsNullOrEmpty(schemaFile))
            {
                AddError(CellFileErrorValue.CellfileVersionNotDefined); 
                settings = SettingsFactory.CreateSettingsWithoutValidation();
            }
            else
            {
                // If the schema named by the file is not in the directory, the call ends after
                // recording the error and the file is not read.
                if (!File.Exists(schemaFile))
                {
                    AddError(CellFileErrorValue.CellfileVersionNotSupported);
                    return;
                }
                settings = SettingsFactory.CreateDefaultSettings(schemaFile);
                // With a handler attached, validation problems are passed to OnValidationEvent and
                // do not throw, so reading continues past them.
                settings.ValidationEventHandler += OnValidationEvent;
            }

            // The reader is stored in the field so that state handlers can read attributes of the
            // current element while they run.
            using (reader = XmlReader.Create(filename, settings))
            {
                bool ok = true;
                while (ok)
                {
                    try
                    {
                        if (!reader.Read())
                        {
                            ok = false;
                        }
                        else
                        {
                            #region Handle XmlState XmlElements

                            // Any exception from a state handler becomes a recorded error, and the
                            // top state is popped so that the state below it receives the
                            // following nodes.
                            try
                            {
                                // Other node types, such as CDATA and the XML declaration, are
                                // ignored.
                                switch (reader.NodeType)
                                {
                                    case XmlNodeType.Element:
                                        OnStartElement(reader);
                                        break;
                                    case XmlNodeType.Text:
                                        OnText(reader);
                                        break;
                                    case XmlNodeType.EndElement:
                                        OnEndElement(reader);
                                        break;
                                }
                            }
                            catch (FormatException ex)
                            {
                                this.AddError(CellFileErrorValue.CellfileInformationNotValidForSystem, ex.Message);
                                PopXmlState();
                            }
                            catch (OverflowException ex)
                            {
                                this.AddError(CellFileErrorValue.CellParameterValueOutOfRange, ex.Message);
                                PopXmlState();
                            }
                            catch (Exception ex)
                            {
                                // Unknown error
                                this.AddError(CellFileErrorValue.CellfileInformationNotValidForSystem, ex.Message);
                                PopXmlState();
                            }
                            #endregion
                        }
                    }
                    catch (XmlException ex)
                    {
                        AddError(ex.LineNumber, ex.LinePosition, CellFileErrorValue.ErrorInCellfile, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the value of an attribute of the current element.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <returns></returns>
        internal string GetAttribute(string attributeName)
        {
            // Reads from the element the reader is positioned on now and returns null if that
            // element has no such attribute.
            return reader.GetAttribute(attributeName);
        }

        #region XmlStateStack

        internal void PushXmlState(XmlState xmlState)
        {
            xmlStateStack.Push(xmlState);
        }

        /// <summary>
        /// Stack.Pop throws InvalidOperationException when the stack is empty.
        /// </summary>
        internal XmlState PopXmlState()
        {
            return xmlStateStack.Pop();
        }

        #endregion XmlStateStack

        #region XML cell information

        /// <summary>
        /// Records the current depth as the skip level, so every node inside is ignored until the
        /// end element at that same depth with this name, compared without case. Example: called on
        /// the start element at depth 3, a child start moves the depth to 4 and is ignored, the
        /// child's end at depth 4 does not match, and the end element at depth 3 clears the skip.
        /// </summary>
        internal void SetSkipTag(string elementName)
        {
            xmlSkipTagName = elementName;
            xmlSkipElementLevel = xmlElementLevel;
        }

        /// <summary>
        /// HashSet.Add ignores a name that is already present, and the cell is added either way, so
        /// uniqueness depends on a call to IsCellnameDefined made before this one. Names are
        /// compared with case sensitivity.
        /// </summary>
        internal void AddCellInformation(CellInformation cellInformation)
        {
            definedCellNames.Add(cellInformation.Cellname);
            CellInfoList.Add(cellInformation);
        }

        internal bool IsCellnameDefined(string cellname)
        {
            return definedCellNames.Contains(cellname);
        }

        internal void AddCellnameNotUniqueError(string details)
        {
            // The name for each cell must be unique.
            AddError(CellFileErrorValue.CellnameNotUnique, details);
        }

        #endregion XML cell information

        internal string CellFile
        {
            get
            {
                return CurrentFilename;
            }
        }

        /// <summary>
        /// Schema errors and, because ReportValidationWarnings is set, warnings arrive here and are
        /// recorded in the same way, together with their position.
        /// </summary>
        private void OnValidationEvent(object sender, ValidationEventArgs e)
        {
            AddError(e.Exception.LineNumber, e.Exception.LinePosition, CellFileErrorValue.ErrorInCellfileSchemaValidationFailed, e.Message);
        }

        private bool IsSkipActive
        {
            get
            {
                return xmlSkipElementLevel != -1;
            }
        }

        private void Reset()
        {
            xmlStateStack.Clear();

            xmlElementLevel = 0;
            xmlSkipElementLevel = -1;
            xmlSkipTagName = null;

            reader = null;
        }

        /// <summary>
        /// Opens the file once without validation, moves to the root element and joins its
        /// xsi:noNamespaceSchemaLocation value to the schema directory. For example, "cell.xsd"
        /// with directory "Schemas" gives "Schemas\cell.xsd" on Windows. Returns null when the
        /// attribute is missing or empty, or when one of the caught exceptions occurs; those
        /// exceptions are only traced.
        /// </summary>
        private static string GetSchemaFile(string filename, string xmlSchemaDirectory)
        {
            string schemaFile = null;
            using (XmlReader r = XmlReader.Create(filename, SettingsFactory.CreateSettingsWithoutValidation()))
            {
                try
                {
                    r.MoveToContent();

                    string cellVersion = r.GetAttribute("xsi:noNamespaceSchemaLocation");
                    if (!string.IsNullOrEmpty(cellVersion))
                    {
                        schemaFile = Path.Combine(xmlSchemaDirectory, cellVersion);
                    }
                }
                catch (IOException ex)
                {
                    Tracer.Write(TraceCategory.Cell, TraceEventType.Warning, ex.Message);
                    return null;
                }
                catch (FormatException ex)
                {
                    Tracer.Write(TraceCategory.Cell, TraceEventType.Warning, ex.Message);
                    return null;
                }
                catch (XmlException ex)
                {
                    Tracer.Write(TraceCategory.Cell, TraceEventType.Warning, ex.Message);
                    return null;
                }
                catch (ArgumentException ex)
                {
                    Tracer.Write(TraceCategory.Cell, TraceEventType.Warning, ex.Message);
                    return null;
                }
            }

            return schemaFile;
        }

        /// <summary>
        /// Text inside a skipped subtree, or text that arrives before any state exists, is dropped.
        /// </summary>
        private void OnText(XmlReader xmlReader)
        {
            if (IsSkipActive)
            {
                return;
            }
            if (xmlStateStack.Count > 0)
            {
                xmlStateStack.Peek().OnText(xmlReader.Value);
            }
        }

        private void OnEndElement(XmlReader xmlReader)
        {
            // During a skip, only the end element at the skip level with the skip name ends the
            // skip, and that end element is not passed to any state.
            if (IsSkipActive)
            {
                if (xmlElementLevel == xmlSkipElementLevel
                    && xmlReader.Name.Equals(xmlSkipTagName, StringComparison.OrdinalIgnoreCase))
                {
                    xmlSkipElementLevel = -1;
                    xmlSkipTagName = string.Empty;
                }
            }
            else if (xmlStateStack.Count > 0)
            {
                xmlStateStack.Peek().OnEndElement(xmlReader.Name);
            }

            // The depth is lowered in every case, whether or not a skip is active.
            xmlElementLevel--;
        }

        private void OnStartElement(XmlReader xmlReader)
        {
            // The depth is raised before the skip check, so start elements nested inside a skipped
            // element move away from the skip level and cannot end the skip early.
            xmlElementLevel++;
            if (IsSkipActive)
            {
                return;
            }
            if (xmlStateStack.Count > 0)
            {
                xmlStateStack.Peek().OnStartElement(xmlReader.Name);
            }
            else if (xmlReader.Name.Equals("NorriraCellExport", StringComparison.OrdinalIgnoreCase))
            {
                this.PushXmlState(new XmlStateNorriraCellExport(this));
            }
        }
    }
}
