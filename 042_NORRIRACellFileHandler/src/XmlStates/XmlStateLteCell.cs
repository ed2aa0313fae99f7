/*
 * Builds one CellInformation for an LTE cell element from its child elements. OnStartElement
 * either marks a leaf field as open, pushes a child state for structured content (neighbor list,
 * information, XmlStateLtePribenia, position, antenna), or hands an unknown element to SetSkipTag.
 * OnText stores the current field's text, and OnEndElement parses it into the matching property,
 * using the invariant culture for all numbers. The cell's closing tag, seen while no field is
 * open, registers the cell if it has a unique cellname and then pops this state. Child states
 * receive the same cellInformation object and write into it directly.
 */
using System;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using Trace = NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;

namespace NORRIRA.CellFileHandler.XmlStates
{
    internal class XmlStateLteCell : XmlState
    {
        private string elementValue;
        private readonly CellInformation cellInformation;
        private PossibleStateElement activeElement;

        /// <summary>
        /// Each instance collects exactly one cell, so every new state starts with a fresh
        /// CellInformation tied to the reader's cell file.
        /// </summary>
        internal XmlStateLteCell(XmlCellFileReader reader) : base(reader)
        {
            cellInformation = new CellInformation(reader.CellFile);
        }

        internal override void OnStartElement(string elementName)
        {
            elementValue = string.Empty;

            // Dispatch happens only at the top level of the cell. Pushed children leave
            // activeElement at None, so dispatch continues normally after they pop.
            if (activeElement == PossibleStateElement.None)
            {
                if (elementName.Equals(gnga8s.qfuvok("ժըսկդթրՠ՞նՏՎՏ", 43427), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.CellNumber;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ժըսկդթրՠ՞նձ", 64269), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Cellname;
                    // The radio system is read from an attribute of the cellname start tag, before
                    // any of its text is processed.
                    var attrBandwidth = StateContext.GetAttribute(gnga8s.qfuvok("ՐՓՐՔՁգՇՍՄհեՁձպՐՒՈ", 5177));
                    RadioTechnology system;
                    // The parse ignores case and also accepts numeric strings such as "2".
                    // Missing, empty or unrecognized text makes the cell default to Lte.
                    if (!string.IsNullOrEmpty(attrBandwidth) && Enum.TryParse(attrBandwidth, true, out system))
                    {
                        cellInformation.System = system;
                    }
                    else
                    {
                        cellInformation.System = RadioTechnology.Lte;
                    }
                }
                else if (elementName.Equals(gnga8s.qfuvok("ժըսկդթրՠ՞նխնսզ", 48103), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.CellType;
                }
                else if (elementName.Equals(gnga8s.qfuvok("՞ձըգդզպհՊՊնՉՒ", 58187), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.LocalCellId;
                }
                else if (elementName.Equals(gnga8s.qfuvok("՞ձըգդզպհՊՊՒՕ", 6474), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Pci;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ռպՐոմզն՞ձշոձհ", 8890), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Pcig;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ՙՔՋՐՒՕեՁՌՕՒխՐ", 7121), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.PhysicalLayerCellId;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ՆՒնձձթՔՓՖՏ", 25734), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.EarfcnDl;
                }
                else if (elementName.Equals(gnga8s.qfuvok("խկմպմժեՐյ", 34862), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.TimeOffset;
                }
                else if (elementName.Equals(gnga8s.qfuvok("խկմհմսՑոԿԿշՐ", 31636), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.Ta;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ՃՊնխժկՑոԿԿշՐ", 8170), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.RsPower;
                }
                else if (elementName.Equals(gnga8s.qfuvok("խմընմժեՄոձնմ", 32859), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.MaxTxPower;
                }
                else if (elementName.Equals(gnga8s.qfuvok("խպհկվմӳսշձվ", 31650), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.ENodeB;
                }
                else if (elementName.Equals(gnga8s.qfuvok("խպհկվմӳֆոկջշձվ", 43228), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.ENodeBStatus;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ձուֆոկշձոձՏԿհՕՏ", 50467), StringComparison.OrdinalIgnoreCase))
                {
                    // The neighbor-list state always gets Lte as the technology, regardless of the
                    // System value chosen above.
                    StateContext.PushXmlState(new XmlStateNeighborList(StateContext, cellInformation, RadioTechnology.Lte));
                }
                else if (elementName.Equals(gnga8s.qfuvok("ձպձմկմժեՂմօեծχ", 49240), StringComparison.OrdinalIgnoreCase))
                {
                    activeElement = PossibleStateElement.LteBandwidth;
                }
                else if (elementName.Equals(gnga8s.qfuvok("ՇՒՏՖ", 2066), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateInformation(StateContext, cellInformation, XmlStateInformation.InformationType.CellInformation));
                }
                else if (elementName.Equals(gnga8s.qfuvok("ՙնՄկշպհխ", 13543), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateLtePribenia(StateContext, cellInformation));
                }
                else if (elementName.Equals(gnga8s.qfuvok("փրՄսպզՑհոՏԿհՕՏ", 64884), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStatePosition(StateContext, cellInformation));
                }
                else if (elementName.Equals(gnga8s.qfuvok("կեՁըուֆոկշձվ", 7397), StringComparison.OrdinalIgnoreCase))
                {
                    StateContext.PushXmlState(new XmlStateAntenna(StateContext, cellInformation));
                }
                else
                {
                    StateContext.SetSkipTag(elementName);
                }

                return;
            }

            // A start tag inside an open field is traced at Verbose level under the Error category
            // and is otherwise ignored. The open field stays active, and the next end tag
            // completes it.
            Trace.Tracer.Write(
                TraceCategory.Error,
                TraceEventType.Verbose,
                gnga8s.qfuvok("ԹՏըժթկմխԷեԽԹնԺխնսզպէԹԽՕԹϫկդնԿԻԹԿոՖՐՍϪՏեՐսձնմԴԺԹսԺԹȷϰϵϰԷմկմԹսԺԹԷսկԹԻϪՐբբԿմսռոկնϯ", 59099),
                elementName);
        }

        internal override void OnEndElement(string elementName)
        {
            // A field with empty text keeps the property's previous value. Any Parse below throws
            // on malformed text, and nothing here catches the exception.
            if (!string.IsNullOrEmpty(elementValue))
            {
                switch (activeElement)
                {
                    case PossibleStateElement.CellNumber:
                        // long.Parse accepts the full 64-bit range, so a value such as 5000000000,
                        // which would overflow an int, is accepted.
                        cellInformation.CellNumber = long.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.CellType:
                        cellInformation.CellType = elementValue;
                        break;
                    case PossibleStateElement.LocalCellId:
                        cellInformation.LocalCellId = long.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Pci:
                        // int.Parse with default styles allows surrounding whitespace and a
                        // leading sign, so " 12 " yields 12 and "-1" yields -1. No range check is
                        // made here.
                        cellInformation.Pci = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.Pcig:
                        cellInformation.Pcig = int.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.MaxTxPower:
                        cellInformation.MaxTxPower = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.EarfcnDl:
                        // The text must fit a short before it is wrapped in an Earfcn, so a value
                        // of 40000 throws an OverflowException before Earfcn is constructed.
                        cellInformation.Earfcn = new Earfcn(short.Parse(elementValue, CultureInfo.InvariantCulture));
                        break;
                    case PossibleStateElement.PhysicalLayerCellId:
                        // The range limit is the same as for EarfcnDl: -32768..32767.
                        cellInformation.PhysicalLayerCellId = short.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.TimeOffset:
                        // A decimal point is expected regardless of the machine's culture, so
                        // "0.25" parses as 0.25.
                        cellInformation.TimeOffset = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.RsPower:
                        cellInformation.CpichPower = double.Parse(elementValue, CultureInfo.InvariantCulture);
                        break;
                    case PossibleStateElement.ENodeB:
                        // ENodeB and ENodeBStatus are stored as raw text without any parsing.
                        cellInformation.ENodeB = elementValue;
                        break;
                    case PossibleStateElement.ENodeBStatus:
                        cellInformation.ENodeBStatus = elementValue;
                        break;
                    case PossibleStateElement.Cellname:
                        // Name handling goes through HandleCellName so that duplicate names are
                        // checked before anything is stored.
                        HandleCellName();
                        break;
                }
            }
            
            // Only an end tag that arrives with no field open can close the cell. A leaf field's
            // end tag always falls through to the reset in the else branch.
            if (activeElement == PossibleStateElement.None && elementName.Equals(gnga8s.qfuvok("ճնսըսկլկմժհկձսՍմ", 62374), StringComparison.OrdinalIgnoreCase))
            {
                // A null Cellname means either that no cellname element had text or that the name
                // was rejected as a duplicate, and in both cases the cell is not added.
                if (cellInformation.Cellname != null)
                {
                    StateContext.AddCellInformation(cellInformation);
                }
                // The state pops whether or not the cell was added, so control always returns to
                // the parent state after the cell's closing tag.
                StateContext.PopXmlState();
            }
            else
            {
                // Resetting to None closes the finished field so the next sibling start tag is
                // dispatched again.
                activeElement = PossibleStateElement.None;
            }
        }

        internal override void OnText(string text)
        {
            // Each call replaces the stored text rather than appending to it, so only the latest
            // text before the end tag is parsed.
            elementValue = text;
        }

        private void HandleCellName()
        {
            // A name already registered through StateContext is reported once for this cell and is
            // left unset. Cellname stays null, which later keeps the whole cell out of the
            // results.
            if (StateContext.IsCellnameDefined(elementValue))
            {
                StateContext.AddCellnameNotUniqueError(elementValue);
                return;
            }
            cellInformation.Cellname = elementValue;
        }

        /// <summary>
        /// Field values that have no case in OnEndElement are matched on their start tag, but their
        /// text is not stored.
        /// </summary>
        private enum PossibleStateElement
        {
            None,
            Cellname,
            CellNumber,
            CellType,
            LocalCellId,
            LteBandwidth,
            Pci,
            Pcig,
            PhysicalLayerCellId,
            EarfcnDl,
            Ta,
            TimeOffset,
            RsPower,
            MaxTxPower,
            ENodeB,
            ENodeBStatus
        }
    }
}
