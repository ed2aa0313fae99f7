/*
 * Builds one CellInformation from a TDSCDMA_CELL element and hands it to the reader. The record is
 * created with the reader's cell file when the state is constructed. Leaf tags such as CELLNAME or
 * UARFCN_DL mark which field the next text belongs to, and their closing tag parses that text into
 * the field. Compound children such as position, antenna, PRIBENIA, neighbour list and information
 * go to pushed states that write into the same record. On the closing TDSCDMA_CELL tag the record
 * is added only if a cell name was accepted, and the state then pops itself.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core.Trace;

namespace NORRIRA.CellFileHandler.XmlStates
{
    /// <summary>
    /// A concrete state for processing TDSCDMA cells.
    /// </summary>
    internal class XmlStateTdscdmaCell : XmlState
    {
        private string elementValue;
        /// <summary>
        /// Created in the constructor and never replaced, so each cell element needs a fresh
        /// XmlStateTdscdmaCell.
        /// </summary>
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        internal XmlStateTdscdmaCell(XmlCellFileReader reader)
            : base(reader)
        {
            cellInformation = new CellInformation(reader.CellFile);
        }

        internal override void OnStartElement(string elementName)
        {
            elementValue = string.Empty;                // Any 'old' element value is purged at each "start element".

            // A start tag while a leaf is open means markup nested inside a value element; it is
            // traced as an error and otherwise ignored, neither skipped nor processed.
            if (activeElement != PossibleStateElement.None)
            {
                Tracer.Write(TraceCategory.Information, TraceEventType.Error, "Unexpected start element: '{0}'", elementName);
                return;
            }

            if (elementName.Equals(XmlElementCellname, StringComparison.OrdinalIgnoreCase))
            {
                activeElement = PossibleStateElement.Cellname;

                // SYSTEM_TYPE is parsed case-insensitively as a RadioTechnology name, e.g. "lte"
                // gives Lte; a missing, empty or unparsable value falls back to Tdscdma, and
                // Enum.TryParse also accepts numeric strings.
                string system = StateContext.GetAttribute(XmlAttrSystemType);
                IdentityRepository.RadioTechnology technology;

                if (!string.IsNullOrEmpty(system) && Enum.TryParse(system, true, out technology))
                    cellInformation.System = technology;
                else
                    cellInformation.System = IdentityRepository.RadioTechnology.Tdscdma;               // Default to TDSCDMA is attribute is missing.
            }
            else
            if (elementName.Equals(XmlElementCellNumber, StringComparison.OrdinalIgnoreCase))
                activeElement = PossibleStateElement.CellNumber;
            else
            if (elementName.Equals(XmlElementCellType, StringComparison.OrdinalIgnoreCase))
                activeElement = PossibleStateElement.CellType;
            else
            if (elementName.Equals(XmlElementPribenia, StringComparison.OrdinalIgnoreCase))
            {
                // Each child state receives this same cellInformation, so its results land
                // directly on this cell.
                StateContext.PushXmlState(new XmlStatePribenia(StateContext, cellInformation));
            }
            else
            if (elementName.Equals(XmlElementLocalcellid, StringComparison.OrdinalIgnoreCase))
                activeElement = PossibleStateElement.LocalCellId;
            else
            if (elementName.Equals(XmlElementCpi, StringComparison.OrdinalIgnoreCase))
                activeElement = PossibleStateElement.Cpi;
            else
            if (elementName.Equals(XmlElementUarfcnDl, StringComparison.OrdinalIgnoreCase))
                activeElement = PossibleStateElement.UarfcnDl;
            else
            if (elementName.Equals(XmlElementTimeOffset, StringComparison.OrdinalIgnoreCase))
                activeElement = PossibleStateElement.TimeOffset;
            else
            if (elementName.Equals(XmlElementPosition, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStatePosition(StateContext, cellInformation));
            }
            else
            if (elementName.Equals(XmlElementAntenna, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateAntenna(StateContext, cellInformation));
            }
            else
            if (elementName.Equals(XmlElementNeighborList, StringComparison.OrdinalIgnoreCase))
            {
                // The neighbour list state is always told Tdscdma, whatever SYSTEM_TYPE said.
                StateContext.PushXmlState(new XmlStateNeighborList(StateContext, cellInformation, IdentityRepository.RadioTechnology.Tdscdma));
            }
            else
            if (elementName.Equals(XmlElementInformation, StringComparison.OrdinalIgnoreCase))
            {
                StateContext.PushXmlState(new XmlStateInformation(StateContext, cellInformation, XmlStateInformation.InformationType.CellInformation));
            }
            else
            {
                StateContext.SetSkipTag(elementName);
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // Empty elements set nothing, so the Parse calls below never receive an empty string.
            if (!string.IsNullOrEmpty(elementValue))                                // Ignore any "end element" if no value.
            {
                switch (activeElement)
                {
                    case PossibleStateElement.Cellname:
                        HandleCellName();
                        break;

                    case PossibleStateElement.CellNumber:
                        // long.Parse throws on non-numeric text, and nothing in this state catches
                        // it.
                        cellInformation.CellNumber = long.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.CellType:
                        cellInformation.CellType = elementValue;
                        break;

                    case PossibleStateElement.LocalCellId:
                        cellInformation.LocalCellId = long.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.Cpi:
                        cellInformation.Cpi = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    case PossibleStateElement.UarfcnDl:
                        // UARFCN_DL is parsed as a short, so a value above 32767 throws an
                        // OverflowException.
                        cellInformation.Uarfcn = new Uarfcn(short.Parse(elementValue, CultureInfo.InvariantCulture));
                        break;

                    case PossibleStateElement.TimeOffset:
                        // The invariant culture makes "1.5" parse as one and a half, whatever the
                        // machine's locale.
                        cellInformation.TimeOffset = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;

                    default:
                        // Nothing to do, if element just ended.
                        break;
                }
            }

            // A cell whose name was missing or rejected as a duplicate is not added, but the state
            // is still popped so parsing continues with the next element.
            if (activeElement == PossibleStateElement.None && elementName.Equals(XmlElementTdscdmaCell, StringComparison.OrdinalIgnoreCase))
            {
                if (cellInformation.Cellname != null)
                    StateContext.AddCellInformation(cellInformation);

                StateContext.PopXmlState();
            }

            activeElement = PossibleStateElement.None;                              // Element ended, reset side-state.
        }


        internal override void OnText(string text)
        {
            elementValue = text;
        }


        private void HandleCellName()
        {
            // If the reader reports the name as already defined, Cellname stays null and an error
            // is recorded; the null name later keeps the whole cell out at the closing tag.
            if (!StateContext.IsCellnameDefined(elementValue))
                cellInformation.Cellname = elementValue;
            else
                StateContext.AddCellnameNotUniqueError(elementValue);
        }



        private enum PossibleStateElement
        {
            None,
            Cellname,
            CellNumber,
            CellType,
            LocalCellId,
            Cpi,
            UarfcnDl,
            TimeOffset,
            Pribenia
        }
    }
}
