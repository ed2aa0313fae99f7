/*
 * Reads one CDMA cell from the cell file's XML event stream into a CellInformation, working as one
 * state on the reader's state stack. Start events choose which leaf field is open, or push child
 * states that all fill the same CellInformation. Text events keep the element's text. End events
 * convert that text into the open field and close the field again. When the cell's closing tag
 * arrives with no field open, the cell is registered if it got a unique name, and the state pops
 * itself.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System;
using System.Globalization;

using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

/// <summary>
    /// Handles the States of a CDMA Cell in the Cell File.
    /// </summary>
    internal class XmlStateCdmaCell : XmlState
    {
        #region Fields

        /// <summary>
        /// Stores a Xml-Elementvalue temporarily.
        /// </summary>
        private string elementValue;

        /// <summary>
        /// Stores a pending Element that gets completed later.
        /// </summary>
        private readonly CellInformation cellInformation;

        /// <summary>
        /// Starts as None, the enum's first member and default value, so the first start event is
        /// treated as a new field rather than a nested element.
        /// </summary>
        private PossibleStateElement activeElement;

        /// <summary>
        /// Represents possible Elements of the CDMA Cell State.
        /// </summary>
        private enum PossibleStateElement
        {
            /// <summary>
            /// There is no Element expected.
            /// </summary>
            None,

            /// <summary>
            /// The expected Element is a CellName.
            /// </summary>
            Cellname,

            /// <summary>
            /// The expected Element is a CellNumber.
            /// </summary>
            CellNumber,

            /// <summary>
            /// The expected Element is a CelType.
            /// </summary>
            CellType,

            /// <summary>
            /// The expected Element is a PN-Offset.
            /// </summary>
            PnOffset,

            /// <summary>
            /// The expected Element is a EIRP.
            /// </summary>
            Eirp,

            /// <summary>
            /// The expected Element is a MaxTxPower.
            /// </summary>
            MaxTxPower
        }

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlStateCdmaCell"/> class.
        /// </summary>
        /// <param name="reader">The reader needed for the Xml-Reading.</param>
        internal XmlStateCdmaCell(XmlCellFileReader reader)
            : base(reader)
        {
            // Each cell state gets its own CellInformation bound to the reader's cell file; child
            // states receive this same object, so their data lands in this cell.
            cellInformation = new CellInformation(reader.CellFile);
        }

        #endregion Constructors

        #region XmlState Overrides

        /// <summary>
        /// Called when an Xml-Element has started.
        /// </summary>
        /// <param name="elementName">Name of the Xml-Element that's started.</param>
        internal override void OnStartElement(string elementName)
        {
            // Cleared on every start so text left over from an earlier field is never written into
            // the next one.
            elementValue = string.Empty;

            if (activeElement == PossibleStateElement.None)
            {
                // An element with the cell tag's name, opened while no field is active, is read as
                // the cell number; its end then resets the field to None instead of popping, so
                // only a later cell end with no field open finishes the cell.
                if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.CellNumber;
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_CellName, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Cellname;

                    // The system attribute is taken from the CellName element itself, so a cell
                    // without a CellName keeps its default System.
                    string systemAttribute = StateContext.GetAttribute(NorriraDbTables.Cellfiles_Neighborlist_System_C);

                    if (!String.IsNullOrEmpty(systemAttribute))
                    {
                        RadioTechnology tech;

                        // The parse ignores case, and Enum.TryParse also accepts numeric text; any
                        // other unparseable value falls back to CDMA, the same as a missing
                        // attribute.
                        if (Enum.TryParse(systemAttribute, true, out tech))
                        {
                            cellInformation.System = tech;
                        }
                        else
                        {
                            cellInformation.System = RadioTechnology.Cdma;
                        }
                    }
                    else
                    {
                        cellInformation.System = RadioTechnology.Cdma;
                    }
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_Type, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.CellType;
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_Pn, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.PnOffset;
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_Cdma_Eirp, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Eirp;
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_MaxPower, StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.MaxTxPower;
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Information, StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateInformation(StateContext, cellInformation, XmlStateInformation.InformationType.CellInformation));
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Chann_Info, StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateCdmaChannelInfo(StateContext, cellInformation));
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Position, StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStatePosition(StateContext, cellInformation));
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Antenna, StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateAntenna(StateContext, cellInformation));
                }
                else if (elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell_NeighborList, StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateNeighborList(StateContext, cellInformation, RadioTechnology.Cdma));
                }
                else
                {
                    // Unknown elements are handed to SetSkipTag so their content does not reach
                    // this state's field handling.
                    StateContext.SetSkipTag(elementName);
                }
            }
            else
            {
                // A start while a field is open means markup inside a leaf value; it is only
                // traced, and the open field is kept.
                Tracer.Write(TraceCategory.Warning, TraceEventType.Warning, Resources.XmlState_WARNING_Start, elementName);
            }
        }

        /// <summary>
        /// Called when an Xml-Element ended.
        /// </summary>
        /// <param name="elementName">Name of the Xml-Element that just ended.</param>
        internal override void OnEndElement(string elementName)
        {
            // Empty or missing text leaves the field unchanged, so an empty element such as an
            // empty PN-offset tag keeps the previous value.
            if (!string.IsNullOrEmpty(elementValue))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Cellname:
                        HandleCellName();
                        break;

                    case PossibleStateElement.CellNumber:
                        // Invariant culture keeps parsing independent of the machine locale;
                        // non-numeric or out-of-range text throws from Parse.
                        cellInformation.CellNumber = long.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.CellType:
                        cellInformation.CellType = elementValue;
                        break;

                    case PossibleStateElement.PnOffset:
                        // The PN offset must fit in a short (-32768 to 32767); "600" parses, while
                        // "40000" throws an OverflowException.
                        cellInformation.PilotPnOffset = short.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.Eirp:
                        // With invariant culture, "12.5" parses as 12.5; a comma decimal such as
                        // "12,5" does not give 12.5.
                        cellInformation.Eirp = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.MaxTxPower:
                        cellInformation.MaxTxPower = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                }
            }

            // Only the cell's own closing tag, reached with no field open, ends this state; every
            // other end just closes the current field.
            if ((activeElement == PossibleStateElement.None) && elementName.Equals(NorriraDbTables.Cellfiles_Neighborlist_Cell, StringComparison.OrdinalIgnoreCase))
            {
                // A cell whose name was missing or rejected as a duplicate is dropped, but the
                // state still pops so parsing continues after it.
                if (cellInformation.Cellname != null)
                {
                    StateContext.AddCellInformation(cellInformation);
                }

                StateContext.PopXmlState();
            }
            else
            {
                // Resetting here lets the next sibling element open a new field.
                activeElement = PossibleStateElement.None;
            }
        }

        /// <summary>
        /// Represents the Elements content.
        /// </summary>
        /// <param name="text">The Xml-Element's content</param>
        internal override void OnText(string text)
        {
            // Only the last text event before the end is kept, since each call overwrites the
            // stored value.
            elementValue = text;
        }

        /// <summary>
        /// Handles the possible Cellname-Element for the current cell.
        /// </summary>
        private void HandleCellName()
        {
            // Names are checked against those already registered. If "A" is already defined, the
            // second "A" is recorded as an error and Cellname stays null, so that cell is not
            // added at its closing tag.
            if (StateContext.IsCellnameDefined(elementValue))
            {
                StateContext.AddCellnameNotUniqueError(elementValue);
            }
            else
            {
                cellInformation.Cellname = elementValue;
            }
        }

        #endregion XmlState Overrides
    }
}
