/*
 * Reads one Cell element of a GSM cell file into a new CellInformation and hands it to the reader
 * when the cell closes. Simple children (General, Name, CellType, RAC, EIRP) follow the sibling
 * pattern: the start tag picks a target, OnText keeps the latest text and the end tag parses it
 * into the record. Grouped children such as Position, BSIC or ANTInfo get child states that fill
 * the same CellInformation and pop themselves, after which this state resumes. Unknown children go
 * to SetSkipTag.
 */
namespace NORRIRA.CellFileHandler.XmlStates
{
    using System;
    using System.Globalization;

    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;

    internal class XmlStateGsmCell : XmlState
    {
        private enum PossibleStateElement
        {
            None = 0,
            Cellname,
            CellNumber,
            CellType,
            Rac,
            Eirp
        }

        private string elementValue;

        /// <summary>
        /// The constructor creates this record from reader.CellFile, so each Cell element gets its
        /// own record, and the child states write into it.
        /// </summary>
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        internal XmlStateGsmCell(XmlCellFileReader reader) : base(reader)
        {
            this.cellInformation = new CellInformation(reader.CellFile);
        }

        internal override void OnStartElement(string elementName)
        {
            this.elementValue = string.Empty;

            // A start tag inside an open simple child is only traced at Verbose level; it is
            // neither routed nor skipped.
            if (this.activeElement != PossibleStateElement.None)
            {
                Tracer.Write(TraceCategory.Importer, TraceEventType.Verbose, "Unexpected or unknown element found in XML GSM cell file, {0}", elementName);
                return;
            }

            // The text of a General element is parsed as the cell number.
            if (elementName.Equals("General", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.CellNumber;
            }
            else if (elementName.Equals("Name", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Cellname;

                // The name attribute of Name sets System. Enum.TryParse ignores case here, so
                // name="wifi" gives RadioTechnology.WiFi, while a missing, empty or unmatched
                // value falls back to GSM.
                string attributeValue = this.StateContext.GetAttribute("name");
                RadioTechnology technology;
                if (!string.IsNullOrEmpty(attributeValue) && Enum.TryParse(attributeValue, true, out technology))
                {
                    this.cellInformation.System = technology;
                }
                else
                {
                    this.cellInformation.System = RadioTechnology.GSM;
                }
            }
            else if (elementName.Equals("CellType", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.CellType;
            }
            else if (elementName.Equals("RAC", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Rac;
            }
            else if (elementName.Equals("EIRP", System.StringComparison.OrdinalIgnoreCase))
            {
                this.activeElement = PossibleStateElement.Eirp;
            }
            else if (elementName.Equals("Position", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStatePosition(this.StateContext, this.cellInformation));
            }
            else if (elementName.Equals("PRIBENIA", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStatePribenia(this.StateContext, this.cellInformation));
            }
            else if (elementName.Equals("BSIC", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateBsic(this.StateContext, this.cellInformation));
            }
            else if (elementName.Equals("ChannelInformation", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateChannelInfo(this.StateContext, this.cellInformation));
            }
            else if (elementName.Equals("ANTInfo", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateAntenna(this.StateContext, this.cellInformation));
            }
            else if (elementName.Equals("NeighboringCells", System.StringComparison.OrdinalIgnoreCase))
            {
                // The neighbor list state is always given GSM here, whatever System was set to
                // from the Name attribute.
                this.StateContext.PushXmlState(new XmlStateNeighborList(this.StateContext, this.cellInformation, RadioTechnology.GSM));
            }
            else if (elementName.Equals("Information", System.StringComparison.OrdinalIgnoreCase))
            {
                this.StateContext.PushXmlState(new XmlStateInformation(
                    this.StateContext, this.cellInformation, XmlStateInformation.InformationType.CellInformation));
            }
            else
            {
                this.StateContext.SetSkipTag(elementName);
            }
        }

        internal override void OnEndElement(string elementName)
        {
            // Values are stored only when the element had text. The parse calls use the invariant
            // culture, so an EIRP of 43.5 must be written with a period, and malformed numbers
            // throw.
            if (string.IsNullOrEmpty(this.elementValue) == false)
            {
                switch (this.activeElement)
                {
                    case PossibleStateElement.Cellname:
                        this.HandleCellName();
                        break;
                    case PossibleStateElement.CellType:
                        this.cellInformation.CellType = this.elementValue;
                        break;
                    case PossibleStateElement.Eirp:
                        this.cellInformation.Eirp = double.Parse(this.elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Rac:
                        this.cellInformation.RoutingArea = long.Parse(this.elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.CellNumber:
                        this.cellInformation.CellNumber = long.Parse(this.elementValue, CultureInfo.InvariantCulture);
                        break;
                }
            }

            // The Cell tag ends the state only when no simple child is open. The record is added
            // only if a unique name was read, so a cell with no Name or with a duplicate name is
            // dropped, but the state is popped either way.
            if (this.activeElement == PossibleStateElement.None && elementName.Equals("Cell", System.StringComparison.OrdinalIgnoreCase))
            {
                if (this.cellInformation.Cellname != null)
                {
                    this.StateContext.AddCellInformation(this.cellInformation);
                }

                this.StateContext.PopXmlState();
            }

            this.activeElement = PossibleStateElement.None;
        }

        internal override void OnText(string text)
        {
            this.elementValue = text;
        }

        /// <summary>
        /// A name the reader already knows is reported through AddCellnameNotUniqueError and left
        /// unset on this record, which keeps the record out of AddCellInformation when the cell
        /// closes.
        /// </summary>
        private void HandleCellName()
        {
            if (this.StateContext.IsCellnameDefined(this.elementValue))
            {
                this.StateContext.AddCellnameNotUniqueError(this.elementValue);
            }
            else
            {
                this.cellInformation.Cellname = this.elementValue;
            }
        }
    }
}
